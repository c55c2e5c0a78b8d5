/*
 * Identifiers for this module's domains, numbered consecutively from Invalido at 9000 through
 * Tesouraria at 9010. default(DomainType) is 0, which names no member.
 */
namespace Radar.API.Model.Financeiro;
public enum DomainType : uint
{
    Invalido = 9000,
    InstrucaoBancaria = 9001,
    CategoriaAdiantamento = 9002,
    Adiantamento = 9003,
    BaixaContasReceber = 9004,
    TituloContasReceber = 9005,
    CarteiraCobranca = 9006,
    Cobranca = 9007,
    BaixaContasPagar = 9008,
    TituloContasPagar = 9009,
    Tesouraria = 9010,
}
