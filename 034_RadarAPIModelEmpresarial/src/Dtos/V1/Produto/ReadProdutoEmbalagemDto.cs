/*
 * Carries a product's packaging data for reading: dimensions, volume, tare and maximum weight,
 * each paired with its own unit field, plus occupancy and stacking limits.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoEmbalagemDto
{
    /// <summary>
    /// Each measure is read with the unit property right after it, so the number alone has no fixed
    /// unit.
    /// </summary>
    public double Largura { get; set; }
    public TipoComprimentoDto UnidadeMedidaLargura { get; set; }
    public double Altura { get; set; }
    public TipoComprimentoDto UnidadeMedidaAltura { get; set; }
    public double Comprimento { get; set; }
    public TipoComprimentoDto UnidadeMedidaComprimento { get; set; }
    public double Volume { get; set; }
    public TipoVolumeDto UnidadeMedidaVolume { get; set; }
    public double Tara { get; set; }
    public TipoMassaDto UnidadeMedidaTara { get; set; }
    public double PesoMaximo { get; set; }
    public TipoMassaDto UnidadeMedidaPesoMaximo { get; set; }
    public double PercentualMaximoOcupacao { get; set; }
    public ushort QuantidadeMaximaEmpilhamento { get; set; }
    [MaxLength(20)]
    public string? Material { get; set; }
}
