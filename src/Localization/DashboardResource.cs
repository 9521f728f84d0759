/* The dashboard's localization resource. */
namespace Zalvotia.Ics.Dashboard.Localization;

public class DashboardResource { }
