/*
 * Record returned for reads, extending ReadDtoBase with one module value, text fields capped by
 * MaxLength, boolean flags, a single Validade date and a list of ReadParcelaCondicaoPagamentoDto
 * entries.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento;
public record ReadCondicaoPagamentoDto : ReadDtoBase
{
    /// <summary>
    /// Despite the plural name, this holds one ModuloCondicaoPagamentoDto, not an array as in
    /// CondicaoPagamentoFiltroDto.
    /// </summary>
    public ModuloCondicaoPagamentoDto Modulos { get; set; }

    [MaxLength(10)]
    public string Codigo { get; set; }

    [MaxLength(30)]
    public string Nome { get; set; }

    [MaxLength(80)]
    public string Descricao { get; set; }

    public bool AVista { get; set; }

    public bool ComEntrada { get; set; }

    public bool Antecipada { get; set; }

    public bool AplicarRegrasBloqueioFaturamento { get; set; }

    public bool AplicarBloqueioFaturamentoAutomaticamente { get; set; }

    public DateOnly Validade { get; set; }

    public List<ReadParcelaCondicaoPagamentoDto> Parcelas { get; set; }
    public string IdTipoPeriodo { get; set; }
}
