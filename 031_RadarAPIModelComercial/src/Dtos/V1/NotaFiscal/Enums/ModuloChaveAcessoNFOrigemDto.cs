/*
 * Two enums with the same names and values, 0 to 3. Because they are separate types, moving a
 * value between them needs a cast.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum ModuloChaveAcessoNFOrigemDto : ushort
    {
        NaoEspecificado = 0,
        NotaFiscalComercial = 1,
        Nfce = 2,
        RegistroEntradaCompras = 3
    }

    public enum CreateModuloChaveAcessoNFOrigemDto : ushort
    {
        NaoEspecificado = 0,
        NotaFiscalComercial = 1,
        Nfce = 2,
        RegistroEntradaCompras = 3
    }
}
