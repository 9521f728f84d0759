/* A dashboard item as the API returns it. */
namespace Zalvotia.Ics.Dashboard.Infos.Dtos;

public class DashboardItemDto
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
