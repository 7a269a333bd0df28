/*
 * Serves bills entirely through the generic CRUD base: reads, creates and updates on
 * ReboundDbContext with the injected mapper; it adds no members.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.Bills.Dtos;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;

namespace Zalvotia.Ics.Rebound.Bills;

public class ReboundBillAppService(ReboundDbContext dbContext, IObjectMapper objectMapper)
    : ReboundCrudAppService<ReboundBill, ReboundBillDto, CreateUpdateReboundBillDto>(dbContext, objectMapper),
    IReboundBillAppService, ITransientDependency;
