/*
 * Publishes client nodes as HTTP endpoints under /api/ics/fire/clients/client-node, forwarding
 * each action to the injected IFireClientNodeAppService and returning its task unchanged. Unlike
 * the client controller, the full list is scoped to one client, and paging takes a node-specific
 * request type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Clients;

[RemoteService(Name = "Fire")]
[Route("/api/ics/fire/clients/client-node")]
public class FireClientNodeController : FireController, IFireClientNodeAppService
{
    private readonly IFireClientNodeAppService _service;

    public FireClientNodeController(IFireClientNodeAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The two-segment "list/{clientId}" route cannot clash with the one-segment "{id}" GET, so the
    /// id here is the owning client's id.
    /// </summary>
    [HttpGet]
    [Route("list/{clientId}")]
    public virtual Task<List<FireClientNodeDto>> GetAllListAsync(Guid clientId)
    {
        return _service.GetAllListAsync(clientId);
    }

    [HttpPost]
    [Route("")]
    public virtual Task<FireClientNodeDto> CreateAsync(CreateUpdateFireClientNodeDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<FireClientNodeDto> UpdateAsync(Guid id, CreateUpdateFireClientNodeDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<FireClientNodeDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Whatever filtering the node-specific request DTO carries beyond paging and sorting goes to
    /// the service untouched.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<FireClientNodeDto>> GetListAsync(
        FireClientNodePagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
