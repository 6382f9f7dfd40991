/*
 * Shows businesses in a Telerik grid and handles its Ajax edits to a business's notes through a
 * repository that the controller creates for itself. The repository seeds its data in its
 * constructor, so each controller instance works on a freshly seeded list. Both actions return the
 * whole list as a GridModel so the grid can rebind.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace MvcApplication2.Controllers
{
    public class BusinessController : Controller
    {
        private readonly BusinessRepository _businessRepository;


        public BusinessController()
        {
            _businessRepository = new BusinessRepository();
        }

        [GridAction]
        public ActionResult List()
        {
            IList<Business> businesses = _businessRepository.GetBusinesses();
            return View(new GridModel<Business>(businesses));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        [GridAction]
        public ActionResult SaveAjaxEditing(int? id, string notes)
        {
            // A null id saves nothing; the grid is simply rebound with the current list.
            if (id != null) {
                var business = _businessRepository.GetBusiness((int)id);
                business.Notes = notes;
                _businessRepository.SaveBusiness(business);
            }

            // The list is read again after the save so the grid gets every row, including the
            // edited one.
            IList<Business> businesses = _businessRepository.GetBusinesses();
            return View(new GridModel<Business>(businesses));
        }
    }

}
