/*
 * Rewrites attribute route templates at startup. For each controller it computes one value and
 * substitutes it for a bracketed token in the controller's own routes and in all of its actions'
 * routes; the token name and the value function come from the constructor.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc.ApplicationModels;

namespace Radar.API
{
    /// <summary>
    /// Convenção que troca um token próprio das rotas (ex.: [module]) pelo valor que a função dá para cada controller.
    /// </summary>
    public class CustomRouteToken : IApplicationModelConvention
    {
        private readonly string _token;
        private readonly Func<ControllerModel, string?> _valor;

        public CustomRouteToken(string tokenName, Func<ControllerModel, string?> valor)
        {
            // The brackets are added here, so the name is given bare: "module" becomes "[module]".
            _token = $"[{tokenName}]";
            _valor = valor;
        }

        public void Apply(ApplicationModel application)
        {
            foreach (var controller in application.Controllers)
            {
                // Computed once per controller, even when none of its templates contains the
                // token.
                var valor = _valor(controller);

                // Controller and action selectors are combined so that a token in either kind of
                // route is replaced.
                var selectors = controller.Selectors.Concat(controller.Actions.SelectMany(action => action.Selectors));

                foreach (var selector in selectors)
                {
                    var routeModel = selector.AttributeRouteModel;

                    if (routeModel?.Template != null && routeModel.Template.Contains(_token, StringComparison.OrdinalIgnoreCase))
                    {
                        // Matching ignores case. With "api/[module]/pedidos" and a value of
                        // "comercial", the template becomes "api/comercial/pedidos"; a null value
                        // removes the token.
                        routeModel.Template = routeModel.Template.Replace(_token, valor, StringComparison.OrdinalIgnoreCase);
                    }
                }
            }
        }
    }
}
