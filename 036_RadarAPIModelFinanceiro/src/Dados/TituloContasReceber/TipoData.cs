/*
 * Receivable title date kinds with explicit values 0 to 5.
 */
namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber;
public enum TipoData : ushort
{
    Emissao = 0,
    Vencimento = 1,
    Saida = 2,
    Baixa = 3,
    VencimentoOriginal = 4,
    Ocorrencia = 5,
}
