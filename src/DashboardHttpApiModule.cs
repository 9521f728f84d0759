/*
 * Module that plugs this assembly's controllers into MVC and extends the dashboard text resource
 * with ABP UI texts. It depends on the contracts module and ABP MVC, so those load first.
 */
using Localization.Resources.AbpUi;
using Zalvotia.Ics.Dashboard.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Dashboard;

[DependsOn(
    typeof(DashboardApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class DashboardHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Registers this assembly as an application part so MVC discovers its controllers;
            // nothing is added if the part is already there.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(DashboardHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<DashboardResource>()
                .AddBaseTypes(
                    typeof(AbpUiResource)
                );
        });
    }
}
