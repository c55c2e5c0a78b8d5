/*
 * Module that an access key came from. NaoEspecificado = 0 is also the default value.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum ModuloChaveAcessoNFOrigem : ushort
    {
        NaoEspecificado = 0,
        NotaFiscalComercial = 1,
        Nfce = 2,
        RegistroEntradaCompras = 3
    }
}
