/*
 * Page model for the client edit modal. Id binds on GET as well as POST because of SupportsGet,
 * and the hidden input carries it back with the form. GET loads the client and maps it into the
 * view model. POST maps the edited fields to an update DTO and sends it with that same Id.
 */
using Zalvotia.Ics.Rebound.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Rebound.Clients;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Clients.ReboundClient
{
    public class EditModalModel : ReboundPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public ViewModels.CreateEditReboundClientViewModel ViewModel { get; set; }

        private readonly IReboundClientAppService _service;

        public EditModalModel(IReboundClientAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        { 
            // If no Id is supplied it stays Guid.Empty, and that value is what the service is
            // asked for.
            var reboundClientDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<ReboundClientDto, ViewModels.CreateEditReboundClientViewModel>(reboundClientDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {

            var createUpdateDto = ObjectMapper.Map<ViewModels.CreateEditReboundClientViewModel, CreateUpdateReboundClientDto>(ViewModel);
            await _service.UpdateAsync(Id, createUpdateDto);
            return NoContent();
        }
    }
}
