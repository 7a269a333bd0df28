/*
 * Read-only page model for a record's detail modal. GET takes the record Id from the request and
 * awaits three services one after another: the record itself, then its detail rows, then its
 * images. The two lists are requested with the same Id as the record. There is no POST handler, so
 * the model only fills ViewModel, Details and Images for display.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound.Web.Pages.Rebound.Records.ReboundRecord
{
    public class DetailModalModel : ReboundPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public ReboundRecordDto ViewModel { get; set; }

        [BindProperty]
        public List<ReboundRecordDetailDto> Details { get; set; }

        [BindProperty]
        public List<ReboundRecordImageDto> Images { get; set; }

        private readonly IReboundRecordAppService _service;
        private readonly IReboundRecordDetailAppService _reboundRecordDetailAppService;
        private readonly IReboundRecordImageAppService _reboundRecordImageAppService;

        public DetailModalModel(IReboundRecordAppService service, IReboundRecordDetailAppService reboundRecordDetailAppService, IReboundRecordImageAppService reboundRecordImageAppService)
        {
            _service = service;
            _reboundRecordDetailAppService = reboundRecordDetailAppService;
            _reboundRecordImageAppService = reboundRecordImageAppService;
        }

        public virtual async Task OnGetAsync()
        {
            ViewModel = await _service.GetAsync(Id);
            // Detail rows and images are both looked up by the record's Id, not by an id of their
            // own.
            Details = await _reboundRecordDetailAppService.GetAllListAsync(Id);
            Images = await _reboundRecordImageAppService.GetAllListAsync(Id);
        }
    }
}
