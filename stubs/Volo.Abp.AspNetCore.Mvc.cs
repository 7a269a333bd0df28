// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc and .Mvc.UI: MVC with data annotations localization,
// the modules' application parts and virtual files, and the page model base class.
using System.Reflection;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc
{
    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var localizationOptions = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
            context.Services.AddLocalization();
            var mvcBuilder = context.Services.AddMvc().AddDataAnnotationsLocalization(options =>
                options.DataAnnotationLocalizerProvider = (type, factory) =>
                    factory.Create(localizationOptions.AssemblyResources.GetValueOrDefault(type.Assembly, type)));
            context.Services.ExecutePreConfiguredActions(mvcBuilder);

            // UseStaticFiles serves the virtual files.
            context.Services.AddOptions<StaticFileOptions>().Configure<IOptions<AbpVirtualFileSystemOptions>>((options, fileSystem) =>
                options.FileProvider = new CompositeFileProvider(fileSystem.Value.FileSets));
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

        public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                AssemblyResources[assembly] = resourceType;
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        protected Type LocalizationResourceType { get; set; }

        protected Type ObjectMapperContext { get; set; }

        /// <summary>
        /// When ObjectMapperContext is not set, this stub throws because MakeGenericType gets null,
        /// unlike ABP's AbpPageModel, which then falls back to the plain IObjectMapper.
        /// </summary>
        protected IObjectMapper ObjectMapper =>
            (IObjectMapper)HttpContext.RequestServices.GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));

        protected NoContentResult NoContent() => new();
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            if (!mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(part => part.Assembly == assembly))
            {
                mvcBuilder.AddApplicationPart(assembly);
            }
            return mvcBuilder;
        }
    }
}
