/* Paging input for the list of dashboard items. */
namespace Zalvotia.Ics.Dashboard.Infos.Dtos;

public class DashboardItemGetListInput
{
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; } = 10;
}
