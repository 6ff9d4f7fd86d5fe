/*
 * Contracts for the client and node services. The CRUD and paging members are met by the generic
 * base classes; the implementing classes declare only the extra methods.
 */
using Zalvotia.Ics.Fire.Clients.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Clients;

public interface IFireClientAppService
{
    Task<List<FireClientDto>> GetAllListAsync();

    Task<FireClientDto> CreateAsync(CreateUpdateFireClientDto input);

    Task<FireClientDto> UpdateAsync(Guid id, CreateUpdateFireClientDto input);

    Task DeleteAsync(Guid id);

    Task<FireClientDto> GetAsync(Guid id);

    Task<PagedResultDto<FireClientDto>> GetListAsync(PagedAndSortedResultRequestDto input);

    /// <summary>
    /// Returns the newly generated secret.
    /// </summary>
    Task<string?> ResetAsync(Guid id);
}

public interface IFireClientNodeAppService
{
    /// <summary>
    /// Lists every node of one client, without paging.
    /// </summary>
    Task<List<FireClientNodeDto>> GetAllListAsync(Guid clientId);

    Task<FireClientNodeDto> CreateAsync(CreateUpdateFireClientNodeDto input);

    Task<FireClientNodeDto> UpdateAsync(Guid id, CreateUpdateFireClientNodeDto input);

    Task DeleteAsync(Guid id);

    Task<FireClientNodeDto> GetAsync(Guid id);

    /// <summary>
    /// Takes the node-specific request so callers can filter by ClientId.
    /// </summary>
    Task<PagedResultDto<FireClientNodeDto>> GetListAsync(FireClientNodePagedAndSortedResultRequestDto input);
}
