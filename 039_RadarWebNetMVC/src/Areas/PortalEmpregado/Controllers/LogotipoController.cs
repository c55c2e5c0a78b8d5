/*
 * Serves the logo image for the signed-in user's branch, and redirects to the portal login when
 * there is no session user. The bytes are fetched through FilialBiz for the user's company and
 * branch and then kept in Session["logotipo"]. Later requests in the same session skip the lookup
 * and return the cached bytes as image/png.
 */
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Web.Mvc;
using WK.Radar;
using WK.Radar.Biz;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    /// <summary>
    /// ControllerAutorizado e SessionValid são filtros de autorização do sistema que só não necessitam ser usados com o login está em processo de atualização.
    /// </summary>
    [ControllerAutorizado]
    [SessionValid]
    public class LogotipoController : BaseController
    {
        public ActionResult Index()
        {
            var usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();

            if (usuarioAcesso == null)
            {
                return RedirectToRoute(new
                {
                    action = "Index",
                    controller = "Login",
                    area = "PortalEmpregado"
                });
            }

            // A cached value of the wrong type reads as null, and that triggers a fresh lookup.
            byte[] logotipo = Session["logotipo"] as byte[];

            if (logotipo == null)
            {
                AbreEmpresaResult empresaAberta = new AbreEmpresaResult(usuarioAcesso.Empresa, UInt16.MaxValue, false);

                FilialBiz biz = new FilialBiz(empresaAberta);

                logotipo = biz.GetLogotipo(empresaAberta, usuarioAcesso.IdFilial);
                Session["logotipo"] = logotipo;
            }

            return File(logotipo, "image/png");
        }
    }
}
