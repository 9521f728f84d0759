/* Contracts module; adds DashboardResource to the localization resources. */
using Volo.Abp.Application;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Dashboard.Localization;

namespace Zalvotia.Ics.Dashboard;

/// <summary>
/// DependsOn makes ABP load and configure AbpDddApplicationContractsModule before this module.
/// </summary>
[DependsOn(typeof(AbpDddApplicationContractsModule))]
public class DashboardApplicationContractsModule : AbpModule
{
    /// <summary>
    /// Registers DashboardResource as a localization resource type that other modules can look up
    /// or extend.
    /// </summary>
    public override void ConfigureServices(ServiceConfigurationContext context) =>
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<DashboardResource>());
}
