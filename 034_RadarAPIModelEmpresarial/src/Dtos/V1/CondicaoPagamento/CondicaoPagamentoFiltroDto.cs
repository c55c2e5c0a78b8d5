/*
 * Record of filter fields extending FiltroDtoBase, pairing a ValidadeInicial/ValidadeFinal date
 * range with Codigo and Nome text criteria.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.CondicaoPagamento;
public record CondicaoPagamentoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// An array, so one filter can name several modules, while the read record holds a single
    /// module value.
    /// </summary>
    public ModuloCondicaoPagamentoDto[] Modulos { get; set; }

    [MaxLength(10)]
    public string Codigo { get; set; }

    [MaxLength(30)]
    public string Nome { get; set; }

    public DateOnly ValidadeInicial { get; set; }
    public DateOnly ValidadeFinal { get; set; }
    public string IdTipoPeriodo { get; set; }
}
