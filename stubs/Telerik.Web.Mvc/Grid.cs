// Stand-in for Telerik Extensions for ASP.NET MVC (Telerik.Web.Mvc), which no registry serves:
// only the grid's model and its Ajax action filter that MvcApplication2 calls.
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridModel<T>
    {
        public GridModel(IEnumerable<T> data)
        {
            Data = data;
            Total = data.Count();
        }

        public IEnumerable<T> Data { get; private set; }
        public int Total { get; private set; }
    }

    // Answers a grid's Ajax call with JSON of the view's model; other requests render the view.
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            // Applies no paging, sorting or filtering, unlike Telerik's own filter.
            if (view != null && filterContext.HttpContext.Request.IsAjaxRequest())
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
        }
    }
}
