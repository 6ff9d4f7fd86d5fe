/*
 * Publishes fire alert records under /api/ics/fire/records/alert-record, forwarding each action to
 * IFireAlertRecordAppService. The only write action is closing a record; the other actions are
 * lookups. These are current alert nodes for a client, per-type counts for a device, a single
 * record and a paged list.
 */
using Zalvotia.Ics.Fire.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Records;

[RemoteService(Name = "Fire")]
[Route("/api/ics/fire/records/alert-record")]
public class FireAlertRecordController : FireController, IFireAlertRecordAppService
{
    private readonly IFireAlertRecordAppService _service;

    public FireAlertRecordController(IFireAlertRecordAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The literal "close" path and POST verb keep this action apart from the GET "{id}" route.
    /// </summary>
    [HttpPost]
    [Route("close")]
    public virtual Task<FireAlertRecordDto> CloseAsync(CloseFireAlertRecordDto input)
    {
        return _service.CloseAsync(input);
    }

    /// <summary>
    /// The service's list of nullable node strings for the client is passed through unchanged.
    /// </summary>
    [HttpGet]
    [Route("current-alert-node-list/{clientId}")]
    public virtual Task<List<string?>> GetCurrentAlertNodeListAsync(Guid clientId)
    {
        return _service.GetCurrentAlertNodeListAsync(clientId);
    }

    /// <summary>
    /// deviceNo has no route segment, so it binds from the query string, for example
    /// type-count-list?deviceNo=X.
    /// </summary>
    [HttpGet]
    [Route("type-count-list")]
    public virtual Task<List<FireAlertRecordTypeCountDto>> GetTypeCountListAsync(string deviceNo)
    {
        return _service.GetTypeCountListAsync(deviceNo);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<FireAlertRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<FireAlertRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
