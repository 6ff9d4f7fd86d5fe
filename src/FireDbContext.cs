/*
 * EF Core context whose four sets use the DTO classes themselves as entities, each keyed by its Id
 * property by convention.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire;

public class FireDbContext(DbContextOptions<FireDbContext> options) : DbContext(options)
{
    public DbSet<FireClientDto> Clients => Set<FireClientDto>();

    public DbSet<FireClientNodeDto> ClientNodes => Set<FireClientNodeDto>();

    public DbSet<FireAlertRecordDto> AlertRecords => Set<FireAlertRecordDto>();

    public DbSet<FireRecordDto> Records => Set<FireRecordDto>();
}
