/*
 * Exposes three GET endpoints under api/rebound that return every bill, client or record as a JSON
 * list. Each action takes its app service as a parameter that ASP.NET Core binds from the
 * registered services and passes the call straight through, with no paging or filtering.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.Rebound.Bills;
using Zalvotia.Ics.Rebound.Bills.Dtos;
using Zalvotia.Ics.Rebound.Clients;
using Zalvotia.Ics.Rebound.Clients.Dtos;
using Zalvotia.Ics.Rebound.Records;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound;

/// <summary>
/// The lists that the list pages load into their tables.
/// </summary>
[ApiController]
[Route("api/rebound")]
public class ReboundController : ControllerBase
{
    /// <summary>
    /// Properties are written in camelCase, so BillNo comes out as "billNo", which is the form the
    /// tests match.
    /// </summary>
    [HttpGet("rebound-bill")]
    public Task<List<ReboundBillDto>> GetBillListAsync(IReboundBillAppService service) => service.GetListAsync();

    [HttpGet("rebound-client")]
    public Task<List<ReboundClientDto>> GetClientListAsync(IReboundClientAppService service) => service.GetListAsync();

    [HttpGet("rebound-record")]
    public Task<List<ReboundRecordDto>> GetRecordListAsync(IReboundRecordAppService service) => service.GetListAsync();
}
