/*
 * Carries the free-text complement of an entry record being created: general and tax-authority
 * notes, each capped at 7000 characters, plus fiscal-entry notes.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaComplementoDto
{
    [MaxLength(7000)]
    public string ObservacoesGerais { get; set; }
    
    [MaxLength(7000)]
    public string ObservacoesInteresseFisco { get; set; }
    
    public List<CreateRegistroEntradaComplementoObservacoesLancamentoFiscalDto> ObservacoesLancamentoFiscal { get; set; }
}
