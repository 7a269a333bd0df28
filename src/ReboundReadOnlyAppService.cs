/*
 * Gives each entity type generic reads over ReboundDbContext: one row by Guid key, or all rows,
 * mapped to DTOs through IObjectMapper. Subclasses reuse FindAsync and MapListAsync for their own
 * queries, which run on the same injected context.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;

namespace Zalvotia.Ics.Rebound;

/// <summary>
/// Reads one entity set of ReboundDbContext as DTOs.
/// </summary>
public abstract class ReboundReadOnlyAppService<TEntity, TDto>(ReboundDbContext dbContext, IObjectMapper objectMapper)
    where TEntity : class
{
    protected ReboundDbContext DbContext { get; } = dbContext;

    protected IObjectMapper ObjectMapper { get; } = objectMapper;

    public virtual async Task<TDto> GetAsync(Guid id) => ObjectMapper.Map<TEntity, TDto>(await FindAsync(id));

    public virtual Task<List<TDto>> GetListAsync() => MapListAsync(DbContext.Set<TEntity>());

    /// <summary>
    /// Looks at tracked entities first, then queries; a missing id throws KeyNotFoundException, for
    /// example "There is no ReboundRecord with id …".
    /// </summary>
    protected async Task<TEntity> FindAsync(Guid id) => await DbContext.Set<TEntity>().FindAsync(id)
        ?? throw new KeyNotFoundException($"There is no {typeof(TEntity).Name} with id {id}.");

    /// <summary>
    /// Runs the query once, then maps the loaded list; a query that matches nothing gives an empty
    /// list.
    /// </summary>
    protected async Task<List<TDto>> MapListAsync(IQueryable<TEntity> query) =>
        ObjectMapper.Map<List<TEntity>, List<TDto>>(await query.ToListAsync());
}
