/*
 * Requires an EnviarEmail action taking an id, recipient, subject and message.
 */
using System.Web.Mvc;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Interfaces
{
    public interface IServiceEnvioEmail
    {
        [HttpPost]
        ActionResult EnviarEmail(string id, string para, string assunto, string mensagem);
    }
}
