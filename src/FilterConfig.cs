/*
 * Adds MVC's HandleErrorAttribute to the global filter collection passed in at startup.
 */
using System.Web;
using System.Web.Mvc;

namespace YieldExample
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
