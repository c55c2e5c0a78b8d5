/*
 * Extends WKBaseFiltro with one string property, IdContrato, and holds no logic.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.NotasFiscais
{
    public class NotaFiscalContratoFiltro : WKBaseFiltro
    {
        public string IdContrato { get; set; }
    }
}
