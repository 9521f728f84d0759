/* Starts the back end: the ABP module inside an ASP.NET Core host. */
using Zalvotia.Ics.Dashboard;

var builder = WebApplication.CreateBuilder(args);
var abp = await builder.Services.AddApplicationAsync<DashboardHttpApiModule>();
var app = builder.Build();
await abp.InitializeAsync(app.Services);
app.MapControllers();
app.Run();
