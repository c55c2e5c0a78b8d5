/*
 * Wraps a list of ImportacaoNfeGerencial entries; the list stays null until assigned.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal;

public record ImportacaoNfeRelacionamentoGerencial
{
    public List<ImportacaoNfeGerencial> Gerenciais { get; set; } = null!;
}
