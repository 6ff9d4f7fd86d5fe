/*
 * Client and node services built on the shared CRUD base. They query the context sets directly,
 * because the DTOs are the stored entities.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Clients;

public class FireClientAppService(FireDbContext db)
    : FireCrudAppService<FireClientDto, CreateUpdateFireClientDto>(db), IFireClientAppService
{
    public Task<List<FireClientDto>> GetAllListAsync()
    {
        return Set.ToListAsync();
    }

    public async Task<string?> ResetAsync(Guid id)
    {
        var client = await GetAsync(id);
        // The "N" format yields 32 hex digits without hyphens, replacing any earlier secret before
        // the save.
        client.Secret = Guid.NewGuid().ToString("N");
        await Db.SaveChangesAsync();
        return client.Secret;
    }
}

public class FireClientNodeAppService(FireDbContext db)
    : FireCrudAppService<FireClientNodeDto, CreateUpdateFireClientNodeDto>(db), IFireClientNodeAppService
{
    public Task<List<FireClientNodeDto>> GetAllListAsync(Guid clientId)
    {
        return Set.Where(x => x.ClientId == clientId).ToListAsync();
    }

    public Task<PagedResultDto<FireClientNodeDto>> GetListAsync(
        FireClientNodePagedAndSortedResultRequestDto input)
    {
        // A null ClientId matches every node. The filter is applied before counting, so TotalCount
        // reflects it.
        return GetListAsync(Set.Where(x => input.ClientId == null || x.ClientId == input.ClientId), input);
    }
}
