/*
 * Registers the kiosk area's single route, so "QuiosqueMarcacao/" alone reaches Home's Index and
 * the id segment may be omitted.
 */
using System.Web.Mvc;

namespace RadarWebNetMVC.Areas.QuiosqueMarcacao
{
    public class QuiosqueMarcacaoAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "QuiosqueMarcacao";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // The area value in the defaults keeps generated links inside this area.
            context.MapRoute(
                "QuiosqueMarcacao_default",
                "QuiosqueMarcacao/{controller}/{action}/{id}",
                new {action = "Index", controller = "Home", id = UrlParameter.Optional, area = "QuiosqueMarcacao" }
            );
        }
    }
}
