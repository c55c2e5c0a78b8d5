/*
 * Holds three optional complementary-information ids and five free-text extras, each capped at 60
 * characters by MaxLength validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public class CreatePedidoInformacoesExtrasDto
{
    public string? IdInformacaoComplementar1 { get; set; }
    public string? IdInformacaoComplementar2 { get; set; }
    public string? IdInformacaoComplementar3 { get; set; }

    /// <summary>
    /// Null or omitted extras pass MaxLength; only non-null strings longer than 60 characters fail.
    /// </summary>
    [MaxLength(60)] public string? InfoExtra1 { get; set; }
    [MaxLength(60)] public string? InfoExtra2 { get; set; }
    [MaxLength(60)] public string? InfoExtra3 { get; set; }
    [MaxLength(60)] public string? InfoExtra4 { get; set; }
    [MaxLength(60)] public string? InfoExtra5 { get; set; }
}
