/*
 * Creation payload for a product development entry, built on the shared creation base.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.CamposPersonalizados.Create;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Create;

public record CreateDesenvolvimentoProdutoDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// With data-annotation validation, [Required] rejects null, empty or whitespace-only values
    /// here and on Nome and IdResponsavel.
    /// </summary>
    [Required]
    public string IdEmpresaFilial { get; set; }
    public string Codigo { get; set; }
    [Required]
    public string Nome { get; set; }
    public string IdCliente { get; set; }
    public string IdCamposPersonalizados { get; set; }
    public CreateCampoPersonalizadoDto[] CamposPersonalizados { get; set; }
    public string IdVendedor { get; set; }
    public string IdRepresentante { get; set; }
    /// <summary>
    /// DataEntrega and CustoMaximo are value types, so when omitted they hold DateTime.MinValue and
    /// 0 rather than null.
    /// </summary>
    public DateTime DataEntrega { get; set; }
    public string IdMoeda { get; set; }
    public double CustoMaximo { get; set; }
    public string Observacoes { get; set; }
    [Required]
    public string IdResponsavel { get; set; }
    public CreateInteressadoDto[] Interessados { get; set; }
}
