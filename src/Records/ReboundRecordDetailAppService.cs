/*
 * Reads the details of one record by filtering ReboundRecordDetails on ReboundRecordId. It also
 * inherits the base reads of a single detail and of all details.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records;

public class ReboundRecordDetailAppService(ReboundDbContext dbContext, IObjectMapper objectMapper)
    : ReboundReadOnlyAppService<ReboundRecordDetail, ReboundRecordDetailDto>(dbContext, objectMapper),
    IReboundRecordDetailAppService, ITransientDependency
{
    /// <summary>
    /// The Where runs in the database, so only matching rows load; a record without details gives
    /// an empty list.
    /// </summary>
    public Task<List<ReboundRecordDetailDto>> GetAllListAsync(Guid reboundRecordId) =>
        MapListAsync(DbContext.ReboundRecordDetails.Where(detail => detail.ReboundRecordId == reboundRecordId));
}
