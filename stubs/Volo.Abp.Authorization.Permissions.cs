// Stand-in for ABP's permission checker, permission management and sign-in: a permission is granted
// when its name is listed in the configuration array "GrantedPermissions".
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions;

public interface IPermissionChecker
{
    Task<bool> IsGrantedAsync(string name);
}

public class ConfigurationPermissionChecker(IConfiguration configuration) : IPermissionChecker, ITransientDependency
{
    public Task<bool> IsGrantedAsync(string name) =>
        Task.FromResult(configuration.GetSection("GrantedPermissions").GetChildren().Any(p => p.Value == name));
}
