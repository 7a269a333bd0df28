/*
 * Serves records read-only, inheriting GetAsync and GetListAsync unchanged from the base; nothing
 * here creates or updates a record.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Records;

public class ReboundRecordAppService(ReboundDbContext dbContext, IObjectMapper objectMapper)
    : ReboundReadOnlyAppService<ReboundRecord, ReboundRecordDto>(dbContext, objectMapper),
    IReboundRecordAppService, ITransientDependency;
