/*
 * Page model for the Rebound landing page; GET does nothing.
 */
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound
{
    public class IndexModel : ReboundPageModel
    {
        public void OnGet()
        {
        }
    }
}
