/*
 * Describes packaging: width, height, length, volume, tare and maximum weight, each with its own
 * unit enum, plus a maximum fill percentage, a stacking limit and material text.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoEmbalagemModel
{
    public double Largura { get; set; }
    public TipoComprimento UnidadeMedidaLargura { get; set; }
    public double Altura { get; set; }
    public TipoComprimento UnidadeMedidaAltura { get; set; }
    public double Comprimento { get; set; }
    public TipoComprimento UnidadeMedidaComprimento { get; set; }
    public double Volume { get; set; }
    public TipoVolume UnidadeMedidaVolume { get; set; }
    public double Tara { get; set; }
    public TipoMassa UnidadeMedidaTara { get; set; }
    public double PesoMaximo { get; set; }
    public TipoMassa UnidadeMedidaPesoMaximo { get; set; }
    public double PercentualMaximoOcupacao { get; set; }
    /// <summary>
    /// As a ushort, the stacking count ranges from 0 to 65535.
    /// </summary>
    public ushort QuantidadeMaximaEmpilhamento { get; set; }
    public string? Material { get; set; }
}
