/*
 * Base for the module's controllers; its constructor points their localization lookups at
 * DashboardResource.
 */
using Zalvotia.Ics.Dashboard.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Dashboard;

/* Inherit your controllers from this class.
 */
public abstract class DashboardController : AbpControllerBase
{
    protected DashboardController()
    {
        LocalizationResource = typeof(DashboardResource);
    }
}
