/*
 * Payable title date kinds numbered 0 to 6 in declaration order.
 */
namespace Radar.API.Model.Financeiro.Dados.TituloContasPagar;
public enum TipoData : ushort
{
    Emissao,
    Vencimento,
    Entrada,
    Baixa,
    Digitacao,
    VencimentoOriginal,
    VencimentoAtualizado,
}
