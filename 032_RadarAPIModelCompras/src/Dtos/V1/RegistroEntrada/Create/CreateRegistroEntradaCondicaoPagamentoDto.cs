/*
 * Describes a payment condition with string id references, an exchange date and its installments.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaCondicaoPagamentoDto
{
    public string Id { get; set; }
    public string IdCedente { get; set; }
    public string IdMoeda { get; set; }
    public string IdTipoPeriodo { get; set; }
    public DateOnly DataCambio { get; set; }
    /// <summary>
    /// Stays null unless the caller sets it.
    /// </summary>
    public List<CreateRegistroEntradaCondicaoPagamentoParcelaDto> Parcelas { get; set; }
}
