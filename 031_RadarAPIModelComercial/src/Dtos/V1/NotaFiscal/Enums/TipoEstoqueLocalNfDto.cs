/*
 * Stock location codes 0 to 2. The domain enum adds 3 to 5.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoEstoqueLocalNfDto : ushort
    {
        Proprio = 0,
        EmPoderDeTerceiros = 1,
        DeTerceirosEmPoderDaEmpresa = 2,
    }
}
