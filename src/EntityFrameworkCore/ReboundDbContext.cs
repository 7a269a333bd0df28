/*
 * Gives EF Core one table per entity class: bills, clients, records and the records' details and
 * images. The app services reach them through these properties or Set<TEntity>(), and
 * EnsureCreated builds the tables from them.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Bills;
using Zalvotia.Ics.Rebound.Clients;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore;

/// <summary>
/// The module's tables. The host chooses the database provider.
/// </summary>
public class ReboundDbContext(DbContextOptions<ReboundDbContext> options) : DbContext(options)
{
    public DbSet<ReboundBill> ReboundBills { get; set; }

    public DbSet<ReboundClient> ReboundClients { get; set; }

    public DbSet<ReboundRecord> ReboundRecords { get; set; }

    /// <summary>
    /// Details and images point at their record only through ReboundRecordId; no navigation
    /// property links them.
    /// </summary>
    public DbSet<ReboundRecordDetail> ReboundRecordDetails { get; set; }

    public DbSet<ReboundRecordImage> ReboundRecordImages { get; set; }
}
