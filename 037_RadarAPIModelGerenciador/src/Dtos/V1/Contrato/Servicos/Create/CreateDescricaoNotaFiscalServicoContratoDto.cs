/*
 * Describes how a contract's services appear on the service invoice: string identifiers, the ISS
 * tax code and RPS service code, a description, and withholding settings of its own.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create;

using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Create;
using System.ComponentModel.DataAnnotations;

public record CreateDescricaoNotaFiscalServicoContratoDto
{
    public string IdSituacaoServico { get; set; }
    public string IdTipoRecolhimento { get; set; }
    public string IdUnidadeMedida { get; set; }
    public string IdServico { get; set; }
    [MaxLength(2)]
    public string CodigoTributacaoISS { get; set; }
    public string CodigoServicoRPS { get; set; }
    [MaxLength(1000)]
    public string Descricao { get; set; }
    public CreateRetencoesDto Retencoes { get; set; }
}
