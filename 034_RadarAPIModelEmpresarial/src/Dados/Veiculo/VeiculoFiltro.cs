using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.Veiculo;

/// <summary>
/// Vehicle search filter. Each Inicial/Final pair bounds a range: tare and load capacity in
/// kilograms, volume in cubic metres, and year of manufacture. All of these are value types that
/// default to 0, so an omitted bound arrives as 0 and cannot be told from a real 0. The years are
/// unsigned, so a negative year cannot be expressed. The Tipos arrays are null when not sent, so
/// check them before reading. Body and wheel-set types matter only for the vehicle kinds named in
/// their comments.
/// </summary>
public class VeiculoFiltro : WKBaseFiltro
{
    /// <summary>
    /// Tara do veículo inicial (em quilogramas).
    /// </summary>
    public double TaraInicial { get; set; }
    /// <summary>
    /// Tara do veículo final (em quilogramas).
    /// </summary>
    public double TaraFinal { get; set; }
    /// <summary>
    /// Capacidade de peso transportado do veículo inicial (em quilogramas).
    /// </summary>
    public double CapacidadeQuilogramaInicial { get; set; }
    /// <summary>
    /// Capacidade de peso transportado do veículo final (em quilogramas).
    /// </summary>
    public double CapacidadeQuilogramaFinal { get; set; }
    /// <summary>
    /// Capacidade de volume transportado do veículo inicial (em metros cúbicos).
    /// </summary>
    public double CapacidadeMetroCubicoInicial { get; set; }
    /// <summary>
    /// Capacidade de volume transportado do veículo final (em metros cúbicos).
    /// </summary>
    public double CapacidadeMetroCubicoFinal { get; set; }
    /// <summary>
    /// Ano de fabricação do veículo inicial (formato: "yyyy").
    /// </summary>
    public uint AnoInicial { get; set; }
    /// <summary>
    /// Ano de fabricação do veículo final (formato: "yyyy").
    /// </summary>
    public uint AnoFinal { get; set; }
    /// <summary>
    /// Identificador do cliente.
    /// </summary>
    public string IdCliente { get; set; }
    /// <summary>
    /// Descrição do veículo.
    /// </summary>
    public string Descricao { get; set; }
    /// <summary>
    /// Código da ANTT instansiado na marcação do cavalo.
    /// </summary>
    public string CodigoANTT { get; set; }
    /// <summary>
    /// Código do veículo.
    /// </summary>
    public string Codigo { get; set; }
    /// <summary>
    /// NÃO UTILIZADO ATUALMENTE
    /// </summary>
    public string RENAVAM { get; set; }
    /// <summary>
    /// Placa do Veículo.
    /// </summary>
    public string Placa { get; set; }
    /// <summary>
    /// UF do Veículo.
    /// </summary>
    public string UF { get; set; }
    /// <summary>
    /// Estado do Veículo (ATIVO, INATIVO)
    /// </summary>
    public FiltroAtivoInativo Situacao { get; set; }
    /// <summary>
    /// (somente relevante para Reboques e Caminhões) Array de tipos de carroceria que FORMARAM a busca.
    /// </summary>
    public TipoCarroceriaVeiculo[] TiposCarroceria { get; set; }
    /// <summary>
    /// (somente relevante para Caminhões, Reboques e Semirreboques) Array de tipos de rodado que FORMARAM a busca.
    /// </summary>
    public TipoRodadoVeiculo[] TiposRodado { get; set; }
    /// <summary>
    /// Array de tipos de veículo que FORMARAM a busca.
    /// </summary>
    public TipoVeiculo[] TiposVeiculo { get; set; }
    /// <summary>
    /// Array de tipos de transporte que FORMARAM a busca.
    /// </summary>
    public TipoTransporteVeiculo[] TiposTransporte { get; set; }
}
