/*
 * Derives a module from a controller's full type name. A regex pulls out the namespace segment
 * after Radar.API.Controllers, and that name is matched against the Module members. A separate map
 * turns raw names into accented display names. GetModule(Type) chains the first two steps, so a
 * name the regex cannot read throws, while a readable but unknown name yields Module.Invalido.
 */
using System;
using System.Text.RegularExpressions;

using Radar.API.Model;
using Radar.API.Model.Core;

namespace Radar.API.Core.Helpers
{
    public static class ModuleHelper
    {
        /// <summary>
        /// Group 3 is the lazy segment between Radar.API.Controllers. and the next dot; e.g.
        /// Radar.API.Controllers.Financeiro.NotasController gives Financeiro. The Tests alternative
        /// also counts as a match but leaves group 3 empty.
        /// </summary>
        private static readonly Regex _getModuleFromControllerFullname = new("((Radar\\.API\\.Controllers\\.(\\w+?))|(\\w+Tests))\\.", RegexOptions.Compiled);

        public static string GetModuleNameFromControllerType(Type type)
        {
            return GetModuleNameFromControllerName(type.FullName!);
        }

        public static string GetModuleNameFromControllerName(string fullName)
        {
            var matches = _getModuleFromControllerFullname.Match(fullName);

            // Fails, for example, for a controller placed directly in Radar.API.Controllers, since
            // no dot follows its class name.
            if (!matches.Success)
            {
                throw new InvalidOperationException("Não foi possível determinar o módulo baseado no fullname do tipo da controller.");
            }

            var moduleName = matches.Groups[3].Value;

            return moduleName;
        }

        /// <summary>
        /// Matching is exact and case-sensitive on the enum member names. Any unknown or empty name
        /// maps to Module.Invalido.
        /// </summary>
        public static Module GetModule(string moduleName)
        {
            return moduleName switch
            {
                nameof(Module.Comercial) => Module.Comercial,
                nameof(Module.Compras) => Module.Compras,
                nameof(Module.Conciliacao) => Module.Conciliacao,
                nameof(Module.Contabil) => Module.Contabil,
                nameof(Module.Custos) => Module.Custos,
                nameof(Module.Empresarial) => Module.Empresarial,
                nameof(Module.Estoque) => Module.Estoque,
                nameof(Module.Executivo) => Module.Executivo,
                nameof(Module.Financeiro) => Module.Financeiro,
                nameof(Module.Folha) => Module.Folha,
                nameof(Module.GED) => Module.GED,
                nameof(Module.Gerenciador) => Module.Gerenciador,
                nameof(Module.IRPJ) => Module.IRPJ,
                nameof(Module.Manutencao) => Module.Manutencao,
                nameof(Module.NFCe) => Module.NFCe,
                nameof(Module.Orcamento) => Module.Orcamento,
                nameof(Module.Ponto) => Module.Ponto,
                nameof(Module.Producao) => Module.Producao,
                nameof(Module.Qualidade) => Module.Qualidade,
                _ => Module.Invalido
            };
        }

        /// <summary>
        /// An empty group 3 from the Tests alternative reaches GetModule as an empty string and
        /// returns Module.Invalido.
        /// </summary>
        public static Module GetModule(Type controllerType)
        {
            var moduleName = GetModuleNameFromControllerType(controllerType);
            var module = GetModule(moduleName);

            return module;
        }

        /// <summary>
        /// Case-sensitive like GetModule; unlisted names pass through unchanged, so Financeiro
        /// stays Financeiro while Producao becomes Produção.
        /// </summary>
        public static string GetCorrectModuleName(string moduleName)
        {
            return moduleName switch
            {
                nameof(Module.Conciliacao) => "Conciliação",
                nameof(Module.Contabil) => "Contábil",
                nameof(Module.Manutencao) => "Manutenção",
                nameof(Module.NFCe) => "NFC-e",
                nameof(Module.Orcamento) => "Orçamento",
                nameof(Module.Producao) => "Produção",
                _ => moduleName
            };
        }
    }
}
