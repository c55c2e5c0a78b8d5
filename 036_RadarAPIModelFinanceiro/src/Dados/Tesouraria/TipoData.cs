/*
 * Treasury date kinds numbered 0 to 5. The DTO version keeps only 0 to 2.
 */
namespace Radar.API.Model.Financeiro.Dados.Tesouraria;
public enum TipoData : ushort
{
    Emissao = 0,
    Vencimento = 1,
    Disponibilidade = 2,
    Pagamento = 3,
    VencimentoOriginal = 4,
    Digitacao = 5,
}
