/*
 * Generic base services that map DTO types straight to EF Core sets. FireAppService gives lookup
 * by key and paged, sorted listing. FireCrudAppService adds create, update and delete by copying
 * input objects with Mapster. Each write saves at once, and transient registration gives each
 * resolution its own instance.
 */
using System.Linq.Dynamic.Core;
using Mapster;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Fire;

public abstract class FireAppService<TDto>(FireDbContext db) : ITransientDependency
    where TDto : class
{
    protected FireDbContext Db { get; } = db;

    protected DbSet<TDto> Set => Db.Set<TDto>();

    public async Task<TDto> GetAsync(Guid id)
    {
        return (await Set.FindAsync(id))!;
    }

    public Task<PagedResultDto<TDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return GetListAsync(Set, input);
    }

    protected async Task<PagedResultDto<TDto>> GetListAsync(
        IQueryable<TDto> query, PagedAndSortedResultRequestDto input)
    {
        return new PagedResultDto<TDto>
        {
            TotalCount = await query.CountAsync(),
            Items = await query.OrderBy(input.Sorting ?? "Id")
                .Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync()
        };
    }
}

public abstract class FireCrudAppService<TDto, TInput>(FireDbContext db) : FireAppService<TDto>(db)
    where TDto : class
{
    public async Task<TDto> CreateAsync(TInput input)
    {
        var dto = input.Adapt<TDto>()!;
        Set.Add(dto);
        await Db.SaveChangesAsync();
        return dto;
    }

    public async Task<TDto> UpdateAsync(Guid id, TInput input)
    {
        // Mapster copies the input fields onto the tracked entity found by id, so SaveChanges
        // writes just the properties that changed.
        var dto = input.Adapt(await GetAsync(id));
        await Db.SaveChangesAsync();
        return dto;
    }

    public async Task DeleteAsync(Guid id)
    {
        Set.Remove(await GetAsync(id));
        await Db.SaveChangesAsync();
    }
}
