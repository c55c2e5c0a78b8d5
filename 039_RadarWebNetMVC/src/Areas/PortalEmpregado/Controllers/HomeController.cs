using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using System.Web.Mvc;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    /// <summary>
    /// ControllerAutorizado e SessionValid são filtros de autorização do sistema que só não necessitam ser usados com o login está em processo de atualização.
    /// </summary>
    [ControllerAutorizado]
    [SessionValid]
    public class HomeController : BaseController
    {
        //
        // GET: /PortalEmpregado/Home/
        public ActionResult Index()
        {
            // Landing page after login. The redirect from LoginController.Index points here.
            return View();
        }
    }
}
