/*
 * Shows a grid of Orderable records and handles row drops: Index loads every record from the
 * controller's database context into the view bag, and RowDropHandler receives the client's
 * changed rows and echoes them back as JSON. The context lives as long as the controller and is
 * released in Dispose.
 */
using Syncfusion.JavaScript.Models;
using Syncfusion.JavaScript;
using SyncfusionMvcApplication6.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace SyncfusionMvcApplication6.Controllers
{
    public class OrderablesController : Controller
    {
        private SyncfusionMvcApplication6Context db = new SyncfusionMvcApplication6Context();

        public ActionResult Index()
        {
            ViewBag.DataSource = db.Orderables.ToList();
            return View();
        }

        public ActionResult RowDropHandler(List<Orderable> changed)
        {
            var ser = new JavaScriptSerializer();
         RowDropModel draggedProduct = (RowDropModel)ser.Deserialize(Request.Headers["rowDropDetails"], typeof(RowDropModel));
            foreach (Orderable item in changed)
            {
                // Matches on SortOrder rather than a key; FirstOrDefault gives null when no stored
                // row has that value, and the null check skips it.
                Orderable orderable = db.Orderables.Where(o => o.SortOrder == item.SortOrder).FirstOrDefault();
                if (orderable != null)
                    orderable.SortOrder = item.SortOrder;
            }
            return Json(changed);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing is true only on an explicit Dispose call, so the context is released then.
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
