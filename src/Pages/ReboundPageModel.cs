/*
 * Base class for this module's page models. It points localization at ReboundResource and sets
 * ObjectMapper to use the maps registered for ReboundWebModule.
 */
using Zalvotia.Ics.Rebound.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Rebound.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class ReboundPageModel : AbpPageModel
{
    protected ReboundPageModel()
    {
        LocalizationResourceType = typeof(ReboundResource);
        ObjectMapperContext = typeof(ReboundWebModule);
    }
}
