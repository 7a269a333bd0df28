/*
 * Adds create and update to the read-only base for entity types that have a create/update DTO;
 * each call maps through ObjectMapper and saves at once with one SaveChangesAsync.
 */
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;

namespace Zalvotia.Ics.Rebound;

/// <summary>
/// Also creates and updates the entities from a create/update DTO.
/// </summary>
public abstract class ReboundCrudAppService<TEntity, TDto, TCreateUpdateDto>(ReboundDbContext dbContext, IObjectMapper objectMapper)
    : ReboundReadOnlyAppService<TEntity, TDto>(dbContext, objectMapper)
    where TEntity : class
{
    public virtual async Task CreateAsync(TCreateUpdateDto input)
    {
        // The profile ignores Id, so the new entity keeps Guid.Empty and EF Core generates the
        // Guid key on Add.
        DbContext.Add(ObjectMapper.Map<TCreateUpdateDto, TEntity>(input));
        await DbContext.SaveChangesAsync();
    }

    public virtual async Task UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        // Maps in place onto the tracked entity, so every DTO field, nulls included, overwrites
        // it; an unknown id throws before anything is saved.
        ObjectMapper.Map(input, await FindAsync(id));
        await DbContext.SaveChangesAsync();
    }
}
