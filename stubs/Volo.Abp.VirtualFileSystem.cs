// Stand-in for ABP's Volo.Abp.VirtualFileSystem: the modules' file sets, as file providers; an
// embedded file is at its path below its assembly's root namespace.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly, typeof(T).Assembly.GetName().Name));
}
