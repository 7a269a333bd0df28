/*
 * Form fields shared by the client create and edit modals. Each Display name is a key resolved
 * through ReboundResource. SmsPhoneNumbers is held as one string.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Clients.ReboundClient.ViewModels
{
    public class CreateEditReboundClientViewModel
    {
            [Display(Name = "ReboundClientName")]
            public string Name { get; set; }

            [Display(Name = "ReboundClientCode")]
            public string Code { get; set; }

            [Display(Name = "ReboundClientRemark")]
            public string Remark { get; set; }

            [Display(Name = "ReboundClientSmsPhoneNumbers")]
            public string SmsPhoneNumbers { get; set; }

    }
}
