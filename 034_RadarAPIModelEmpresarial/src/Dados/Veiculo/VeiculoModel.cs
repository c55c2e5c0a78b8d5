using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Veiculo;

/// <summary>
/// Stored vehicle record. Weights are in kilograms and volume in cubic metres, held as doubles with
/// no range check here. Ano is unsigned and holds a four-digit year. Every enum-typed property
/// defaults to the underlying value 0 when a caller omits it, so an unsent TipoCarroceria,
/// TipoRodado or TipoValePedagio cannot be told from whatever that value stands for. Inativo false
/// means active, so a freshly created instance counts as active. Supplier and responsible-party
/// CNPJ are plain strings with no length or format check here.
/// </summary>
public class VeiculoModel : WKBaseParaDados
{
    /// <summary>
    /// Tara do veículo (em quilogramas).
    /// </summary>
    public double Tara { get; set; }
    /// <summary>
    /// Capacidade do veículo em peso transportado (em quilogramas).
    /// </summary>
    public double CapacidadeQuilograma { get; set; }
    /// <summary>
    /// Capacidade do veículo em volume transportado (em metros cúbicos).
    /// </summary>
    public double CapacidadeMetroCubico { get; set; }
    /// <summary>
    /// Valor do vale pedágio sugerido para o acerto da carga aos valores desta tabela.
    /// </summary>
    public double ValorValePedagio { get; set; }
    /// <summary>
    /// Ano de fabricação do veículo (formato: "yyyy").
    /// </summary>
    public uint Ano { get; set; }
    /// <summary>
    /// Indicador do cliente.
    /// </summary>
    public string IdCliente { get; set; }
    /// <summary>
    /// Indicador do transportador.
    /// </summary>
    public string IdTransportadorProprietario { get; set; }
    /// <summary>
    /// Descrição do veículo.
    /// </summary>
    public string Descricao { get; set; }
    /// <summary>
    /// Código da ANTT (para cavalos/reboques) (instanciado como string.empty marcações esse campo retorna sempre null)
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
    /// Placa do veículo.
    /// </summary>
    public string Placa { get; set; }
    /// <summary>
    /// UF do Veículo
    /// </summary>
    public string UF { get; set; }
    /// <summary>
    /// CNPJ do fornecedor do qual o veículo foi obtido.
    /// </summary>
    public string CNPJFornecedor { get; set; }
    /// <summary>
    /// CNPJ do responsável pelo veículo que não está cadastrado.
    /// </summary>
    public string CNPJResponsavel { get; set; }
    /// <summary>
    /// NÃO UTILIZADO ATUALMENTE
    /// </summary>
    public string NumeroComprovanteCompra { get; set; }
    /// <summary>
    /// Indicador de veículo inativo. FALSE = Ativo / TRUE = Inativo
    /// </summary>
    public bool Inativo { get; set; }
    /// <summary>
    /// (somente relevante para Reboques e Caminhões) Tipo de carroceria do veículo.
    /// </summary>
    public TipoCarroceriaVeiculo TipoCarroceria { get; set; }
    /// <summary>
    /// (somente relevante para Caminhões, Reboques e Semirreboques) Tipo de rodado do veículo.
    /// </summary>
    public TipoRodadoVeiculo TipoRodado { get; set; }

    /// <summary>
    /// Tipo de veículo
    /// </summary>
    public TipoVeiculo TipoVeiculo { get; set; }
    /// <summary>
    /// Tipo do transporte do veículo
    /// </summary>
    public TipoTransporteVeiculo TipoTransporte { get; set; }
    /// <summary>
    /// Tipo do valor pedágio do veículo
    /// </summary>
    public TipoValorPedagioVeiculo TipoValePedagio { get; set; }
    /// <summary>
    /// Propriedade opcional do Governo para identificar a categoria de composição da estrutura, comumente conhecidas como <i>"Cavalo mecânico"</i> que compoem um <i>Veículo</i>
    /// </summary>
    public TipoCategoriaCombinacaoVeiculo CategoriaCombinacaoVeicular { get; set; }
}
