/*
 * Page model for the bill edit modal. Id binds from the request on GET as well as POST, because of
 * SupportsGet. GET loads the bill and maps its DTO into the form view model. POST maps the edited
 * view model to an update DTO and sends it with the same Id.
 */
using Zalvotia.Ics.Rebound.Bills.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Rebound.Bills;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Bills.ReboundBill
{
    public class EditModalModel : ReboundPageModel
    {
        /// <summary>
        /// Marked as a hidden input so the form carries the bill's Id back on POST.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public ViewModels.CreateEditReboundBillViewModel ViewModel { get; set; }

        private readonly IReboundBillAppService _service;

        public EditModalModel(IReboundBillAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        { 
            var reboundBillDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<ReboundBillDto, ViewModels.CreateEditReboundBillViewModel>(reboundBillDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {

            var createUpdateDto = ObjectMapper.Map<ViewModels.CreateEditReboundBillViewModel, CreateUpdateReboundBillDto>(ViewModel);
            await _service.UpdateAsync(Id, createUpdateDto);
            // HTTP 204 with no body.
            return NoContent();
        }
    }
}
