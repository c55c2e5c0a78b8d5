/*
 * Holds the fields sent to change a contract service's invoice description, all optional, with
 * retention changes nested in Retencoes.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update;

using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Update;
using System.ComponentModel.DataAnnotations;

public record UpdateDescricaoNotaFiscalServicoContratoDto
{
    public string? IdSituacaoServico { get; set; }
    public string? IdTipoRecolhimento { get; set; }
    public string? IdUnidadeMedida { get; set; }
    public string? IdServico { get; set; }

    
    /// <summary>
    /// MaxLength is enforced only when data-annotation validation runs; null passes, while a
    /// three-character code fails.
    /// </summary>
    [MaxLength(2)]
    public string? CodigoTributacaoISS { get; set; }
    public string? CodigoServicoRPS { get; set; }

    
    [MaxLength(1000)]
    public string? Descricao { get; set; }

    public UpdateRetencoesDto? Retencoes { get; set; }
}
