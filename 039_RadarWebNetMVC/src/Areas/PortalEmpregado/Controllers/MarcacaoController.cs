/*
 * Records a time-clock punch for the signed-in employee. Marcar finds the session user and opens
 * the company. It then converts the current time for the user's branch through HorarioUTCBiz and
 * passes the result to PontoHelper.Marcar. Any exception becomes a JSON reply with success false
 * and the exception text in msg, and a missing user yields a null JSON body.
 */
#region Usings
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Web.Mvc;
using WK.Radar;
using WK.Radar.Biz;
#endregion

namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    /// <summary>
    /// ControllerAutorizado e SessionValid são filtros de autorização do sistema que só não necessitam ser usados com o login está em processo de atualização.
    /// </summary>
    [ControllerAutorizado]
    [SessionValid]
    [VerificaConvencaoColetiva]
    [ModuloNecessario(
        Modulo.RadarPonto)]
    public class MarcacaoController : BaseController
    {
        public ViewResult Index()
        {
            return View();
        }

        [HttpPost]
        public JsonResult Marcar()
        {
            try
            {
                var usuarioAcesso = ControleUsuarioHelper.GetUsuarioAcesso();
                if (usuarioAcesso == null)
                {
                    // Unlike the other results, this one omits AllowGet; the action only accepts POST.
                    return Json(null);
                }

                #region Marcação

                var abreEmpresaResult = DependencyHelper.GetAbreEmpresaResultInstance(usuarioAcesso.Empresa);

                var horarioUtc3 = DependencyHelper.GetInstance<HorarioUTCBiz>(abreEmpresaResult);

                // The punch time is computed on the server for the user's branch and is not taken
                // from the request.
                var marcacaoHora = horarioUtc3.ConverteNowParaUTC3(usuarioAcesso.IdFilial);

                // An exception thrown here reaches the catch block and is reported as a failed
                // punch.
                PontoHelper.Marcar(
                    marcacaoHora
                );
                #endregion

                return Json(new
                {
                    success = true,
                    msg = "Marcação realizada com sucesso."
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                return Json(new
                {
                    success = false,
                    msg = string.Format("Erro ao marcar hora. ({0})", e.Message)
                }, JsonRequestBehavior.AllowGet);
            }
        }
    }
}
