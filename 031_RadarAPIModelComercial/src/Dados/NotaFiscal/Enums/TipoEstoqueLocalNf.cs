/*
 * Stock location kinds numbered 0 to 5, where Proprio = 0 is the default. The DTO copy keeps only
 * 0 to 2.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoEstoqueLocalNf : ushort
    {
        Proprio = 0,
        EmPoderDeTerceiros = 1,
        DeTerceirosEmPoderDaEmpresa = 2,
        PROPRIO_EM_NOSSO_PODER = 3,
        PROPRIO_EM_PODER_DE_TERCEIROS = 4,
        DE_TERCEIROS_EM_NOSSO_PODER = 5,
    }
}
