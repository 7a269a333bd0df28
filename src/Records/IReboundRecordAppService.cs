/*
 * Read-only record access: one record by Id, or all of them.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records;

public interface IReboundRecordAppService
{
    Task<ReboundRecordDto> GetAsync(Guid id);

    Task<List<ReboundRecordDto>> GetListAsync();
}
