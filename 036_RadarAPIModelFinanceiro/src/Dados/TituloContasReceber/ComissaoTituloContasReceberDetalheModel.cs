/*
 * Holds one commission detail, in which Percentual and Valor are stored independently and nothing
 * here derives either from the other.
 */
namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class ComissaoTituloContasReceberDetalheModel
    {
        public bool Provisionada { get; set; }
        public double Percentual { get; set; }
        public double Valor { get; set; }
    }
}
