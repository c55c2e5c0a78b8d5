/*
 * Pairs a branch and a classification with a value and a list of RateioGerenciadorModel splits.
 * Nothing here checks that the splits add up to Valor.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class ClassificacaoModel
    {
        public string IdFilial { get; set; }
        public string IdClassificacao { get; set; }
        public double Valor { get; set; }
        public List<RateioGerenciadorModel> Rateios { get; set; }
    }
}
