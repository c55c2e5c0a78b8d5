/*
 * Groups two ComissaoTituloContasReceberDetalheModel values, Faturamento and Recebimento, and each
 * one carries its own flag, percentage and value.
 */
namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class ComissaoTituloContasReceberComissaoModel
    {
        public ComissaoTituloContasReceberDetalheModel Faturamento { get; set; }
        public ComissaoTituloContasReceberDetalheModel Recebimento { get; set; }
    }
}
