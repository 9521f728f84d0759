/* Input for updating a dashboard item. */
namespace Zalvotia.Ics.Dashboard.Infos.Dtos;

public class UpdateDashboardItemDto
{
    public string Name { get; set; }
}
