/*
 * One allocation line in ClassificacaoModel.Rateios, pairing accounting and management account
 * identifiers with a value.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class RateioGerenciadorModel
    {
        public string IdContaContabil { get; set; }
        public string IdContaGerencial { get; set; }
        public double Valor { get; set; }
    }
}
