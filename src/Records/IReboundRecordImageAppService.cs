/*
 * A single read: every image whose ReboundRecordId matches the given id.
 */
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records;

public interface IReboundRecordImageAppService
{
    Task<List<ReboundRecordImageDto>> GetAllListAsync(Guid reboundRecordId);
}
