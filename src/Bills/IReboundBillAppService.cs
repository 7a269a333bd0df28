/*
 * Bill operations: read one by Id or all as DTOs, create, and update by Id.
 */
using Zalvotia.Ics.Rebound.Bills.Dtos;

namespace Zalvotia.Ics.Rebound.Bills;

public interface IReboundBillAppService
{
    Task<ReboundBillDto> GetAsync(Guid id);

    Task<List<ReboundBillDto>> GetListAsync();

    Task CreateAsync(CreateUpdateReboundBillDto input);

    Task UpdateAsync(Guid id, CreateUpdateReboundBillDto input);
}
