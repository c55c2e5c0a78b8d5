/*
 * Exposes FaixaOrigem members 0–6, numbered implicitly by position to match them.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Faixa;

public enum FaixaOrigemDto : ulong
{
    Nenhum,
    LancamentosContabeis,
    LancamentosEscritaFiscal,
    FolhaReciboPagamentos,
    FolhaAdmissoes,
    FolhaDemissoes,
    Medicoes,
}
