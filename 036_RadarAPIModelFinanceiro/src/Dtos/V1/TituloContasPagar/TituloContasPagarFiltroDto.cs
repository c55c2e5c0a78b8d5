/*
 * Filter criteria extending FiltroDtoBase: document number, date and amount ranges, a situation
 * array and a date kind.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasPagar;
public record TituloContasPagarFiltroDto : FiltroDtoBase
{
    public string IdCedente { get; set; }

    [MaxLength(60)]
    public string NumeroDocumento { get; set; }

    /// <summary>
    /// Unset DateOnly bounds read as DateOnly.MinValue, not null.
    /// </summary>
    public DateOnly DataInicial { get; set; }
    public DateOnly DataFinal { get; set; }
    public DateOnly DataUltimaAlteracao { get; set; }


    [NumeroPositivo]
    public double ValorInicial { get; set; }

    [NumeroPositivo]
    public double ValorFinal { get; set; }

    public SituacaoDto[] Situacao { get; set; }

    public TipoDataDto TipoData { get; set; }
}
