/*
 * Carrier model that extends TELVOZOModel with a sales-block flag and optional financial and
 * extra-id sections, each of which can be null.
 */
namespace Radar.API.Model.Empresarial.Dados.Transportadora
{
    public class TransportadoraModel : TELVOZO.TELVOZOModel
    {
        public bool VendaBloqueada { get; set; }
        public TransportadoraInformacoesFinanceirasModel? InformacoesFinanceiras { get; set; }
        public TransportadoraInformacoesExtras2Model? InformacoesExtras2 { get; set; }
    }
}
