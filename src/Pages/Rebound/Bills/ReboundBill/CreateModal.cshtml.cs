/*
 * Page model behind the bill creation modal. GET hands the form a new view model whose project id
 * is empty, and POST maps the bound form fields to a create DTO and passes it to the bill service.
 */
using Zalvotia.Ics.Rebound.Bills.Dtos;
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Rebound.Bills;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Bills.ReboundBill
{
    public class CreateModalModel : ReboundPageModel
    {
        [BindProperty]
        public ViewModels.CreateEditReboundBillViewModel ViewModel { get; set; }

        private readonly IReboundBillAppService _service;

        public CreateModalModel(IReboundBillAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        { 
            ViewModel = new ViewModels.CreateEditReboundBillViewModel();
            // Guid.Empty is also the default for a Guid, so this only makes the empty project
            // explicit.
            ViewModel.ProjectId = Guid.Empty;
            await Task.CompletedTask;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var createDto = ObjectMapper.Map<ViewModels.CreateEditReboundBillViewModel, CreateUpdateReboundBillDto>(ViewModel);
            await _service.CreateAsync(createDto);
            // Returns HTTP 204 with no body instead of rendering a page.
            return NoContent();
        }
    }
}
