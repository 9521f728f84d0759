/* Input for creating a dashboard item. */
namespace Zalvotia.Ics.Dashboard.Infos.Dtos;

public class CreateDashboardItemDto
{
    public string Name { get; set; }
}
