/*
 * Declares the portal area's route and an immutable record for an available resource: a caption, a
 * controller and action pair, and nested child entries. Bare area URLs go to the Login controller.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace RadarWebNetMVC.Areas.PortalEmpregado
{
    public sealed class DefinicaoRecursoDisponivel
    {
        public readonly string Descricao;
        public readonly string Controller;
        public readonly string Action;
        public readonly IEnumerable<DefinicaoRecursoDisponivel> SubItens;

        public DefinicaoRecursoDisponivel(string descricao, string controller, string action = "Index", IEnumerable<DefinicaoRecursoDisponivel> subItens = null)
        {
            Descricao = descricao;
            Controller = controller;
            Action = action;
            // SubItens is never null: a missing list becomes an empty one, so callers can iterate
            // without checking.
            SubItens = subItens ?? new List<DefinicaoRecursoDisponivel>();
        }
    }

    public class PortalEmpregadoAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "PortalEmpregado";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // With these defaults, "PortalEmpregado/" resolves to Login/Index and id may be
            // omitted.
            context.MapRoute(
                "PortalEmpregado_default",
                "PortalEmpregado/{controller}/{action}/{id}",
                new { action = "Index", controller = "Login", id = UrlParameter.Optional, area = "PortalEmpregado" }
            );
        }
    }
}
