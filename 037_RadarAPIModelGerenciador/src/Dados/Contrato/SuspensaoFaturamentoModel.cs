/*
 * Records a billing suspension as a starting competence date, a competence date for the next
 * billing, and a reason.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class SuspensaoFaturamentoModel
    {
        public DateOnly DataCompetenciaInicial { get; set; }
        public DateOnly DataCompetenciaInicialProximoFaturamento { get; set; }
        public string Motivo { get; set; }
    }
}
