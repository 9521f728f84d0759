/* Application service contract for dashboard items. */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Dashboard.Infos.Dtos;

namespace Zalvotia.Ics.Dashboard.Infos;

/// <summary>
/// Fixes the CRUD contract to Guid keys and the dashboard item DTOs and paging input.
/// </summary>
public interface IDashboardItemAppService : ICrudAppService<DashboardItemDto, Guid, DashboardItemGetListInput, CreateDashboardItemDto, UpdateDashboardItemDto>
{
    /// <summary>
    /// Unlike GetListAsync, this returns every item, with no paging or total count.
    /// </summary>
    Task<ListResultDto<DashboardItemDto>> GetAllListAsync();
}
