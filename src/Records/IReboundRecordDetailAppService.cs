/*
 * A single read: every detail whose ReboundRecordId matches the given id.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records;

public interface IReboundRecordDetailAppService
{
    Task<List<ReboundRecordDetailDto>> GetAllListAsync(Guid reboundRecordId);
}
