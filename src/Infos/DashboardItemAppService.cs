/* Keeps dashboard items in memory for the life of the process. */
using System.Collections.Concurrent;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Dashboard.Infos.Dtos;

namespace Zalvotia.Ics.Dashboard.Infos;

/// <summary>
/// As a singleton, one instance and one _items store serve every request in the container, and the
/// concurrent dictionary lets parallel requests write to it.
/// </summary>
public class DashboardItemAppService : IDashboardItemAppService, ISingletonDependency
{
    private readonly ConcurrentDictionary<Guid, DashboardItemDto> _items = new();

    /// <summary>
    /// Each call takes a fresh snapshot ordered by Name, so names added as c, a, b come back as a,
    /// b, c.
    /// </summary>
    private List<DashboardItemDto> Sorted() => _items.Values.OrderBy(i => i.Name).ToList();

    public Task<DashboardItemDto> CreateAsync(CreateDashboardItemDto input)
    {
        var item = new DashboardItemDto { Id = Guid.NewGuid(), Name = input.Name };
        _items[item.Id] = item;
        return Task.FromResult(item);
    }

    public Task<DashboardItemDto> UpdateAsync(Guid id, UpdateDashboardItemDto input)
    {
        // An unknown id changes nothing and returns null, because TryGetValue leaves item at its
        // default; a known item is changed in place, not replaced.
        if (_items.TryGetValue(id, out var item)) item.Name = input.Name;
        return Task.FromResult(item);
    }

    /// <summary>
    /// Deleting an unknown id is not an error: TryRemove's false result is wrapped but never
    /// surfaces.
    /// </summary>
    public Task DeleteAsync(Guid id) => Task.FromResult(_items.TryRemove(id, out _));

    /// <summary>
    /// An unknown id gives a null result rather than an exception.
    /// </summary>
    public Task<DashboardItemDto> GetAsync(Guid id) => Task.FromResult(_items.GetValueOrDefault(id));

    public Task<PagedResultDto<DashboardItemDto>> GetListAsync(DashboardItemGetListInput input)
    {
        var all = Sorted();
        // TotalCount counts every item before paging: with three items, SkipCount 1 and
        // MaxResultCount 1 give TotalCount 3 and only the second name.
        return Task.FromResult(new PagedResultDto<DashboardItemDto> { TotalCount = all.Count, Items = all.Skip(input.SkipCount).Take(input.MaxResultCount).ToList() });
    }

    public Task<ListResultDto<DashboardItemDto>> GetAllListAsync() =>
        Task.FromResult(new ListResultDto<DashboardItemDto> { Items = Sorted() });
}
