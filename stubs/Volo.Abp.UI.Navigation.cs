// Stand-in for ABP's Volo.Abp.UI.Navigation: menus, their items, and a menu manager that runs
// every menu contributor.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public class ApplicationMenu(string name)
{
    public string Name { get; } = name;

    public List<ApplicationMenuItem> Items { get; } = new();

    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenuItem(string name, string displayName, string url = null, string icon = null, int order = 1000)
    : ApplicationMenu(name)
{
    public string DisplayName { get; } = displayName;

    public string Url { get; } = url;

    public string Icon { get; } = icon;

    public int Order { get; } = order;
}

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
{
    public ApplicationMenu Menu { get; } = menu;

    public IStringLocalizer GetLocalizer<T>() => serviceProvider.GetRequiredService<IStringLocalizerFactory>().Create(typeof(T));

    public Task<bool> IsGrantedAsync(string name) => serviceProvider.GetRequiredService<IPermissionChecker>().IsGrantedAsync(name);
}

public class MenuManager(IServiceProvider serviceProvider) : ITransientDependency
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var context = new MenuConfigurationContext(new ApplicationMenu(name), serviceProvider);
        foreach (var contributor in serviceProvider.GetRequiredService<IOptions<AbpNavigationOptions>>().Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }
        // This stub returns the items in the order the contributors added them and never sorts by
        // Order, unlike ABP's MenuManager, which normalizes the menu by ordering items and
        // dropping empty ones.
        return context.Menu;
    }
}
