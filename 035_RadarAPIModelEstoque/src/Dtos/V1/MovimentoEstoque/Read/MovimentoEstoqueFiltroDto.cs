using System;
using System.Collections.Generic;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;

/// <summary>
/// Modelo de filtro para lista de MovimentosEstoque
/// </summary>
public record MovimentoEstoqueFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Data de emissão inicial
    /// </summary>
    public DateOnly DataInicial { get; set; }
    
    /// <summary>
    /// Data de emissão final
    /// </summary>
    public DateOnly DataFinal { get; set; }
    
    /// <summary>
    /// Data e hora de alteração do registro além da qual os registros alterados devem ser retornados
    /// </summary>
    public DateTime DataHoraBaseAlteracao { get; set; }
    
    /// <summary>
    /// Filtro pelo tipo de estoque do movimento
    /// </summary>
    public TipoEstoqueMovimentoEstoqueDto[]? TipoEstoque { get; set; }

    /// <summary>
    /// Filtro pela origem do movimento
    /// </summary>
    public TipoOrigemMovimentoEstoqueDto[]? Origem { get; set; }
    
    /// <summary>
    /// Filtro pelo tipo de operação do movimento
    /// </summary>
    public TipoOperacaoMovimentoEstoqueDto[]? Operacao { get; set; }

    /// <summary>
    /// Filtro pelo identificador da filial do movimento
    /// </summary>
    public string? IdFilial { get; set; }

    /// <summary>
    /// Filtro pelo identificador do local de armazenagem do movimento
    /// </summary>
    public string? IdLocal { get; set; }

    /// <summary>
    /// Filtro pelo identificador do local de destino do movimento
    /// </summary>
    public string? IdLocalDestino { get; set; }
    
    /// <summary>
    /// Filtrar por número do documento
    /// </summary>
    public string? NumeroDocumento { get; set; }

    /// <summary>
    /// Filtro por produto do movimento
    /// </summary>
    public List<ProdutoServicoDto>? Produtos { get; set; }

    /// <summary>
    /// Filtro pelo número de lote do movimento
    /// </summary>
    public string? NumeroLote { get; set; }

    /// <summary>
    /// Filtro pelo número de volume do movimento
    /// </summary>
    public string? Volume { get; set; }
}
