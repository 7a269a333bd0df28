/*
 * An ABP module whose only effect is its dependency on the MVC module.
 */
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Rebound;

[DependsOn(typeof(AbpAspNetCoreMvcModule))]
public class ReboundHttpApiModule : AbpModule
{
}
