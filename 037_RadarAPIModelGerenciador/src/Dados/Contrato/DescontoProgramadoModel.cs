/*
 * Describes a discount from a starting competence date, with a discount type, a double value and a
 * reason. No field marks where the discount ends.
 */
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class DescontoProgramadoModel
    {
        public DateOnly DataCompetenciaInicial { get; set; }
        public TipoDesconto TipoDescontoServico { get; set; }
        public double ValorDescontoServico { get; set; }
        public string Motivo { get; set; }
    }
}
