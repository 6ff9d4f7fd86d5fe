/*
 * Publishes fire clients as HTTP endpoints under /api/ics/fire/clients/client, with one action per
 * IFireClientAppService method. Each action passes its arguments straight to the injected service
 * and returns that service's task unchanged. The controller implements the same interface it
 * wraps, so its routes and the service contract stay in step.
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
[Route("/api/ics/fire/clients/client")]
public class FireClientController : FireController, IFireClientAppService
{
    /// <summary>
    /// Target of every action; the controller keeps no other state.
    /// </summary>
    private readonly IFireClientAppService _service;

    public FireClientController(IFireClientAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The literal "list" segment is matched before the "{id}" template, so GET list never gets
    /// bound as an id.
    /// </summary>
    [HttpGet]
    [Route("list")]
    public virtual Task<List<FireClientDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }

    [HttpPost]
    [Route("")]
    public virtual Task<FireClientDto> CreateAsync(CreateUpdateFireClientDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<FireClientDto> UpdateAsync(Guid id, CreateUpdateFireClientDto input)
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
    public virtual Task<FireClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The empty route shares the base path with create; only the HTTP verb separates paged listing
    /// from POST create.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<FireClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// Reset is a POST with the id in the path, and the service's nullable string result is
    /// returned as is.
    /// </summary>
    [HttpPost]
    [Route("reset/{id}")]
    public Task<string?> ResetAsync(Guid id)
    {
        return _service.ResetAsync(id);
    }
}
