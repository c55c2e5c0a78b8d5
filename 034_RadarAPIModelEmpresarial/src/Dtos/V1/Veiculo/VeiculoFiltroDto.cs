/*
 * Vehicle filter record built on FiltroDtoBase. It combines paired Inicial/Final numeric bounds,
 * length-capped text fields, a Situacao selector and arrays of vehicle categories.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo;

public record VeiculoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// These bounds are non-nullable, so an unset one reads as 0, and an omitted bound looks the
    /// same as an explicit zero.
    /// </summary>
    public double TaraInicial { get; set; }
    public double TaraFinal { get; set; }
    public double CapacidadeQuilogramaInicial { get; set; }
    public double CapacidadeQuilogramaFinal { get; set; }
    public double CapacidadeMetroCubicoInicial { get; set; }
    public double CapacidadeMetroCubicoFinal { get; set; }
    /// <summary>
    /// Being uint, the years can never be negative.
    /// </summary>
    public uint AnoInicial { get; set; }
    public uint AnoFinal { get; set; }
    public string IdCliente { get; set; }

    [MaxLength(50)]
    public string Descricao { get; set; }
    [MaxLength(12)]
    public string CodigoANTT { get; set; }
    [MaxLength(12)]
    public string Codigo { get; set; }
    [MaxLength(11)]
    public string RENAVAM { get; set; }
    [MaxLength(8)]
    public string Placa { get; set; }
    [MaxLength(3)]
    public string UF { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }

    /// <summary>
    /// An array left unset is null, which is not the same as an empty array.
    /// </summary>
    public TipoCarroceriaVeiculoDto[] TiposCarroceria { get; set; }
    public TipoRodadoVeiculoDto[] TiposRodado { get; set; }
    public TipoVeiculoDto[] TiposVeiculo { get; set; }
    public TipoTransporteVeiculoDto[] TiposTransporte { get; set; }
}
