/*
 * Twenty-five ushort codes 0–24 in declaration order; Invalido is the zero default.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoTributoDto : ushort
{
    Invalido,
    Icms,
    Fcp,
    IcmsSt, 
    IcmsRetencao, 
    FcpSt, 
    FcpStRetencao, 
    IcmsDifa, 
    IcmsDifalNaoContribuinte,
    /// <summary>
    /// Ipi is 9, and inserting a member above it renumbers every later code through InssPj at 24.
    /// </summary>
    Ipi, 
    Pis, 
    Cofins, 
    ImpostoImportacao, 
    PisImportacao, 
    CofinsImportacao, 
    PisRetido, 
    CofinsRetido, 
    CsllRetido,
    IrrfPf, 
    Pcc,
    IssRetido, 
    IssNormal, 
    InssPf, 
    IrrfPj, 
    InssPj
}
