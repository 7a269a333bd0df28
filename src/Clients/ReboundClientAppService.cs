/*
 * Serves clients entirely through the generic CRUD base: reads, creates and updates on
 * ReboundDbContext with the injected mapper; it adds no members of its own.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.Clients.Dtos;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;

namespace Zalvotia.Ics.Rebound.Clients;

public class ReboundClientAppService(ReboundDbContext dbContext, IObjectMapper objectMapper)
    : ReboundCrudAppService<ReboundClient, ReboundClientDto, CreateUpdateReboundClientDto>(dbContext, objectMapper),
    IReboundClientAppService, ITransientDependency;
