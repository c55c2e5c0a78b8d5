/*
 * Adds three plain get/set properties to DescontoProgramadoModel: a TipoDesconto kind, a double
 * value and an int IdentificadorRegistro.
 */
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Faturamento
{
    public class DescontoProgramadoFaturamentoContratoModel : DescontoProgramadoModel
    {
        public TipoDesconto TipoDescontoProduto { get; set; }
        public double ValorDescontoProduto { get; set; }
        public int IdentificadorRegistro { get; set; }
    }
}
