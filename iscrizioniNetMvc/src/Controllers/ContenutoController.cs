using iscrizioniNetMvc.App_Start;
using School.Net.DB;
using System.Web.Mvc;

namespace iscrizioniNetMvc.Controllers
{
    /// <summary>
    /// Controller per la gestione del contenuto.
    /// </summary>
    [RedirectHttps]
    public partial class ContenutoController : Controller
    {
        public ActionResult Contenuto()
        {
            // With no view name, MVC renders the view named after this action.
            return View();
        }
    }
}
