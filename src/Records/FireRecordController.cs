/*
 * Read-only HTTP access to fire records under /api/ics/fire/records/record, forwarding get-by-id
 * and paged listing to IFireRecordAppService.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.Fire.Records.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Records;

[RemoteService(Name = "Fire")]
[Route("/api/ics/fire/records/record")]
public class FireRecordController : FireController, IFireRecordAppService
{
    private readonly IFireRecordAppService _service;

    public FireRecordController(IFireRecordAppService service)
    {
        _service = service;
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<FireRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The empty route gives the paged list at the base path, while a trailing Guid segment selects
    /// one record.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<FireRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
