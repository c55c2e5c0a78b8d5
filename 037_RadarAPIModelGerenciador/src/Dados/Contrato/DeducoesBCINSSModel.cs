/*
 * One deduction entry for the INSS base, kept in AliquotasRetencoesModel.DeducoesBCINSS. It holds
 * an amount, a description, a percentage flag and a type.
 */
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class DeducoesBCINSSModel
    {
        public double DeducaoBCINSS { get; set; }
        public string Descricao { get; set; }
        public bool DeducaoEmPercentual { get; set; }
        public TipoDeducaoBaseINSS Tipo { get; set; }
    }
}
