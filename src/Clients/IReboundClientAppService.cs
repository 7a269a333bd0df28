/*
 * Client operations: read one by Id or all as DTOs, create, and update by Id.
 */
using Zalvotia.Ics.Rebound.Clients.Dtos;

namespace Zalvotia.Ics.Rebound.Clients;

public interface IReboundClientAppService
{
    Task<ReboundClientDto> GetAsync(Guid id);

    Task<List<ReboundClientDto>> GetListAsync();

    Task CreateAsync(CreateUpdateReboundClientDto input);

    Task UpdateAsync(Guid id, CreateUpdateReboundClientDto input);
}
