/*
 * Links an IdRepresentante string to one ComissaoTituloContasReceberComissaoModel, which holds
 * both commission details.
 */
namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class ComissaoTituloContasReceberItemModel
    {
        public string IdRepresentante { get; set; }
        public ComissaoTituloContasReceberComissaoModel Comissao { get; set; }
    }
}
