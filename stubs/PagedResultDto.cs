// Stand-in for ABP's paging DTOs, which NuGet does not serve here.
namespace Volo.Abp.Application.Dtos;

public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }

    public int MaxResultCount { get; set; } = 10;

    public string? Sorting { get; set; }
}

public class PagedResultDto<T>
{
    public long TotalCount { get; set; }

    public IReadOnlyList<T> Items { get; set; } = [];
}
