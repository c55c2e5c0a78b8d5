/*
 * Carries the criteria for searching orders (branch, number, code, status, production status,
 * origin, date ranges, customers, sales staff, carriers, products, services, operation natures) as
 * a record derived from FiltroDtoBase. Each public property reads and writes its own private
 * backing field directly, with no checks, defaults or shared state between properties. Only Numero
 * and Codigo carry length limits, and those are declarative attributes, not code in the accessors.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

/// <summary>
/// As a record, two filters compare equal field by field, but the List and array fields compare by
/// reference, so two filters holding separate lists with the same ids are not equal.
/// </summary>
public record PedidoFiltroDto : FiltroDtoBase
{
    #region Campos

    private string _idFilial;
    private string _numero;
    private string _codigo;

    /// <summary>
    /// These arrays and the lists below stay null until assigned, so anything reading them must
    /// handle null as well as empty.
    /// </summary>
    private TipoSituacaoPedidoDto[] _situacoes;
    private TipoSituacaoProducaoPedidoDto[] _situacoesProducao;
    private OrigemPedidoDto[] _origem;

    /// <summary>
    /// DateOnly is a value type: an unset bound reads as DateOnly.MinValue rather than null, so a
    /// missing date cannot be told apart from an explicit minimum date.
    /// </summary>
    private DateOnly _dataPedidoInicial;
    private DateOnly _dataPedidoFinal;
    private DateOnly _dataPedidoEntregaInicial;
    private DateOnly _dataPedidoEntregaFinal;
    /// <summary>
    /// Likewise an unset value here is DateTime.MinValue with Kind Unspecified.
    /// </summary>
    private DateTime _dataHoraBaseAlteracao;

    private string _idCliente;
    private List<string> _idClientes;
    private List<string> _idRepresentantes;
    private List<string> _idVendedores;
    private List<string> _idTransportadoras;

    private List<ProdutoGradeDto> _produtos;
    private List<string> _idServicos;
    private List<string> _idNaturezaOperacaoProdutos;
    private List<string> _idNaturezaOperacaoServicos;

    #endregion

    #region Propriedades

    public string IdFilial
    {
        get => _idFilial;
        set => _idFilial = value;
    }

    /// <summary>
    /// MaxLength(11) takes effect only when DataAnnotations validation runs; the setter itself
    /// stores longer strings unchanged.
    /// </summary>
    [MaxLength(11)]
    public string Numero
    {
        get => _numero;
        set => _numero = value;
    }

    /// <summary>
    /// Same as Numero, with a limit of 20 characters.
    /// </summary>
    [MaxLength(20)]
    public string Codigo
    {
        get => _codigo;
        set => _codigo = value;
    }

    public TipoSituacaoPedidoDto[] Situacoes
    {
        get => _situacoes;
        set => _situacoes = value;
    }

    public TipoSituacaoProducaoPedidoDto[] SituacoesProducao
    {
        get => _situacoesProducao;
        set => _situacoesProducao = value;
    }

    public OrigemPedidoDto[] Origem
    {
        get => _origem;
        set => _origem = value;
    }

    public DateOnly DataPedidoInicial
    {
        get => _dataPedidoInicial;
        set => _dataPedidoInicial = value;
    }

    public DateOnly DataPedidoFinal
    {
        get => _dataPedidoFinal;
        set => _dataPedidoFinal = value;
    }

    public DateOnly DataPedidoEntregaInicial
    {
        get => _dataPedidoEntregaInicial;
        set => _dataPedidoEntregaInicial = value;
    }

    public DateOnly DataPedidoEntregaFinal
    {
        get => _dataPedidoEntregaFinal;
        set => _dataPedidoEntregaFinal = value;
    }

    public DateTime DataHoraBaseAlteracao
    {
        get => _dataHoraBaseAlteracao;
        set => _dataHoraBaseAlteracao = value;
    }

    public string IdCliente
    {
        get => _idCliente;
        set => _idCliente = value;
    }

    public List<string> IdClientes
    {
        get => _idClientes;
        set => _idClientes = value;
    }

    public List<string> IdRepresentantes
    {
        get => _idRepresentantes;
        set => _idRepresentantes = value;
    }

    public List<string> IdVendedores
    {
        get => _idVendedores;
        set => _idVendedores = value;
    }

    public List<string> IdTransportadoras
    {
        get => _idTransportadoras;
        set => _idTransportadoras = value;
    }

    public List<ProdutoGradeDto> Produtos
    {
        get => _produtos;
        set => _produtos = value;
    }

    public List<string> IdServicos
    {
        get => _idServicos;
        set => _idServicos = value;
    }

    public List<string> IdNaturezaOperacaoProdutos
    {
        get => _idNaturezaOperacaoProdutos;
        set => _idNaturezaOperacaoProdutos = value;
    }

    public List<string> IdNaturezaOperacaoServicos
    {
        get => _idNaturezaOperacaoServicos;
        set => _idNaturezaOperacaoServicos = value;
    }

    #endregion
}
