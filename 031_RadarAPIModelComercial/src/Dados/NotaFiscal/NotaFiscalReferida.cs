/*
 * Referenced note by access key. ModuloChaveAcesso is nullable, so null stays distinct from
 * NaoEspecificado = 0.
 */
using Radar.API.Model.Comercial.Dados.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalReferida
    {
        public ModuloChaveAcessoNFOrigem? ModuloChaveAcesso { get; set; }
        public string ChaveAcesso { get; set; }
    }
}
