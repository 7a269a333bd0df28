/*
 * ABP module that wires up the Rebound web layer. Before services are configured, it registers
 * ReboundResource to localize data annotations in this assembly. It also adds the assembly as an
 * MVC application part so its pages are discovered. It then registers the menu contributor, adds
 * its embedded files to the virtual file system and sets up AutoMapper with this module's
 * profiles.
 */
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Zalvotia.Ics.Rebound.Localization;
using Zalvotia.Ics.Rebound.Web.Menus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Rebound.Web;

[DependsOn(
    typeof(ReboundHttpApiModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
    )]
public class ReboundWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Lets Display names such as "ReboundBillBillNo" in the view models be translated through
        // ReboundResource.
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(ReboundResource),
                typeof(ReboundWebModule).Assembly
            );
        });
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(ReboundWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            // Builds the Rebound group in the main menu, filtered by the user's permissions.
            options.MenuContributors.Add(new ReboundMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ReboundWebModule>();
        });

        // Registers an object mapper under the ReboundWebModule context, which ReboundPageModel
        // selects as its ObjectMapperContext.
        context.Services.AddAutoMapperObjectMapper<ReboundWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // Picks up ReboundWebAutoMapperProfile; with validate: true, AutoMapper checks those
            // maps for unmapped destination members.
            options.AddMaps<ReboundWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });
    }
}
