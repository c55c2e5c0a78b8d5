/*
 * Numbers the Faixa origins from Nenhum = 0 to Indefinido = 13 on a ulong base. FaixaOrigemDto
 * mirrors members 0–6 with the same numbers.
 */
namespace Radar.API.Model.Gerenciador.Dados.Faixa;

public enum FaixaOrigem : ulong
{
    Nenhum = 0,
    LancamentosContabeis = 1,
    LancamentosEscritaFiscal = 2,
    FolhaReciboPagamentos = 3,
    FolhaAdmissoes = 4,
    FolhaDemissoes = 5,
    Medicoes = 6,
    Sistema = 7,
    Transmissao = 8,
    Alteracao = 9,
    Interno = 10,
    CGL = 11,
    CIG = 12,
    Indefinido = 13,
}
