/*
 * Contracts for the record services. GetAsync and GetListAsync come from the generic base service;
 * the alert-specific members come from the alert service itself.
 */
using Zalvotia.Ics.Fire.Records.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public interface IFireAlertRecordAppService
{
    /// <summary>
    /// Marks the alert closed and returns it.
    /// </summary>
    Task<FireAlertRecordDto> CloseAsync(CloseFireAlertRecordDto input);

    Task<List<string?>> GetCurrentAlertNodeListAsync(Guid clientId);

    Task<List<FireAlertRecordTypeCountDto>> GetTypeCountListAsync(string deviceNo);

    Task<FireAlertRecordDto> GetAsync(Guid id);

    Task<PagedResultDto<FireAlertRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input);
}

public interface IFireRecordAppService
{
    Task<FireRecordDto> GetAsync(Guid id);

    Task<PagedResultDto<FireRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input);
}
