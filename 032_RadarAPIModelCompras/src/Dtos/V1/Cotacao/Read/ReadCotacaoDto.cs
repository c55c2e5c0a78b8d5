using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read;

/// <inheritdoc />
public record ReadCotacaoDto : ReadDtoBaseRalviRia
{
    /// <summary>
    /// Código da filial da cotação.
    /// </summary>
    public string? IdFilial { get; set; }

    /// <summary>
    /// Id único e universal da cotação.
    /// </summary>
    public string? ChaveCotacao { get; set; }

    /// <summary>
    /// Id único e universal da solicitação.
    /// </summary>
    public string? ChaveSolicitacao { get; set; }

    /// <summary>
    /// Código da cotação.
    /// </summary>
    public string CodigoCotacao { get; set; } = null!;

    /// <summary>
    /// Data da cotação.
    /// </summary>
    public DateOnly DataCotacao { get; set; }

    /// <summary>
    /// Data de necessidade da cotação.
    /// </summary>
    public DateOnly DataNecessidade { get; set; }

    /// <summary>
    /// Data limite das propostas.
    /// </summary>
    public DateOnly DataLimitePropostas { get; set; }

    /// <summary>
    /// Descrição do local de entrega da cotação.
    /// </summary>
    public string? LocalEntrega { get; set; }

    /// <summary>
    /// Código da natureza de operação.
    /// </summary>
    public string? IdNaturezaOperacao { get; set; }

    /// <summary>
    /// Código do requisitante.
    /// </summary>
    public string? IdRequisitante { get; set; }

    /// <summary>
    /// Código do departamento.
    /// </summary>
    public string? IdDepartamento { get; set; }

    /// <summary>
    /// Código da classificação de compras.
    /// </summary>
    public string? IdClassificacao { get; set; }

    /// <summary>
    /// Código da classificação gerencial.
    /// </summary>
    public string? IdGerencial { get; set; }

    /// <summary>
    /// Código do comprador.
    /// </summary>
    public string? IdComprador { get; set; }

    /// <summary>
    /// Observações gerais.
    /// </summary>
    public string? ObervacoesGerais { get; set; }

    /// <summary>
    /// Situação da cotação.
    /// </summary>
    public TipoSituacaoCotacaoDto Situacao { get; set; }

    /// <summary>
    /// Saving
    /// </summary>
    public double SavingValor { get; set; }

    /// <summary>
    /// Porcentagem de saving
    /// </summary>
    public double SavingPorcentagem { get; set; }

    /// <summary>
    /// Fornecedores da cotação.
    /// </summary>
    public List<ReadFornecedorCotacaoDto>? Fornecedores { get; set; }

    /// <summary>
    /// Itens da cotação.
    /// </summary>
    public List<ReadItemCotacaoDto>? Itens { get; set; }
}
