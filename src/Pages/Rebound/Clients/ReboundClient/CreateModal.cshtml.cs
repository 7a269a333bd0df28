/*
 * Page model for the client creation modal. With no GET handler, ViewModel stays null when the
 * form first renders. POST maps the bound fields to a create DTO, calls the client service and
 * returns HTTP 204.
 */
using Zalvotia.Ics.Rebound.Clients.Dtos;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Rebound.Clients;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Clients.ReboundClient
{
    public class CreateModalModel : ReboundPageModel
    {
        [BindProperty]
        public ViewModels.CreateEditReboundClientViewModel ViewModel { get; set; }

        private readonly IReboundClientAppService _service;

        public CreateModalModel(IReboundClientAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var createDto = ObjectMapper.Map<ViewModels.CreateEditReboundClientViewModel, CreateUpdateReboundClientDto>(ViewModel);
            await _service.CreateAsync(createDto);
            return NoContent();
        }
    }
}
