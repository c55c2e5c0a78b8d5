/*
 * Lists the tax kinds as ushort values with explicit, gap-free numbers 0–24.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoTributo : ushort
    {
        Invalido = 0,
        Icms = 1,
        Fcp = 2,
        IcmsSt = 3,
        IcmsRetencao = 4,
        FcpSt = 5,
        FcpStRetencao = 6,
        IcmsDifa = 7,
        IcmsDifalNaoContribuinte = 8,
        Ipi = 9,
        Pis = 10,
        Cofins = 11,
        ImpostoImportacao = 12,
        PisImportacao = 13,
        CofinsImportacao = 14,
        PisRetido = 15,
        CofinsRetido = 16,
        CsllRetido = 17,
        IrrfPf = 18,
        Pcc = 19,
        /// <summary>
        /// The numbering differs from TipoTributoItemOrdemCompra: IssRetido is 20 here but 7 there,
        /// so a numeric cast between the two enums changes the tax.
        /// </summary>
        IssRetido = 20,
        IssNormal = 21,
        InssPf = 22,
        IrrfPj = 23,
        InssPj = 24,
    }
}
