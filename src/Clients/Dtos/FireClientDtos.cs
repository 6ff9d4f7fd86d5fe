/*
 * Client and node DTOs; FireDbContext stores the read DTOs directly as entities, while the
 * CreateUpdate types carry only the writable fields that Mapster copies onto them.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Fire.Clients.Dtos;

public class FireClientDto
{
    public Guid Id { get; set; }

    public string Name { get; set; } = null!;

    public string? Secret { get; set; }
}

public class CreateUpdateFireClientDto
{
    public string Name { get; set; } = null!;
}

public class FireClientNodeDto
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public string Name { get; set; } = null!;
}

public class CreateUpdateFireClientNodeDto
{
    public Guid ClientId { get; set; }

    public string Name { get; set; } = null!;
}

public class FireClientNodePagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Null means no client filter; any value restricts listing to that client's nodes.
    /// </summary>
    public Guid? ClientId { get; set; }
}
