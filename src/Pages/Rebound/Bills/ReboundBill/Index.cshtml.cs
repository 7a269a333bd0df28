/*
 * Page model for the bill list page; its GET handler loads no data.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Bills.ReboundBill
{
    public class IndexModel : ReboundPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
