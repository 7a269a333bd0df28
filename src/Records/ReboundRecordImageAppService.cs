/*
 * Reads the images of one record by filtering ReboundRecordImages on ReboundRecordId. It also
 * inherits the base reads of a single image and of all images.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records;

public class ReboundRecordImageAppService(ReboundDbContext dbContext, IObjectMapper objectMapper)
    : ReboundReadOnlyAppService<ReboundRecordImage, ReboundRecordImageDto>(dbContext, objectMapper),
    IReboundRecordImageAppService, ITransientDependency
{
    /// <summary>
    /// The Where runs in the database, so only matching rows load; a record without images gives an
    /// empty list.
    /// </summary>
    public Task<List<ReboundRecordImageDto>> GetAllListAsync(Guid reboundRecordId) =>
        MapListAsync(DbContext.ReboundRecordImages.Where(image => image.ReboundRecordId == reboundRecordId));
}
