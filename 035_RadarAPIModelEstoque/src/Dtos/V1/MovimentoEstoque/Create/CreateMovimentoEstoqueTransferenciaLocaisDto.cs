using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;

/// <summary>
/// Request to move a quantity of one item between two storage locations. RateiosGerenciais holds at
/// most two classifications, because MaxLength on an array counts elements; a null array passes.
/// </summary>
public record CreateMovimentoEstoqueTransferenciaLocaisDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// Fixed to TransferenciaEntreLocais and excluded from JSON, so a client can neither send nor
    /// receive another operation.
    /// </summary>
    [JsonIgnore]
    public TipoOperacaoMovimentoEstoqueCreateDto Operacao => TipoOperacaoMovimentoEstoqueCreateDto.TransferenciaEntreLocais;

    public DateTime DataMovimento { get; set; }

    /// <summary>
    /// Only the destination is marked required, so the origin may arrive null.
    /// </summary>
    public string IdLocalOrigem { get; set; }
    [Required]
    public string IdLocalDestino { get; set; }

    public string IdEmbalagem { get; set; }

    public string IdTipoDocumento { get; set; }

    public string IdTerceiroProprietario { get; set; }

    [MaxLength(14)]
    public string NumeroDocumento { get; set; }

    [MaxLength(500)]
    public string Observacao { get; set; }

    [MaxLength(35)]
    public string Volume { get; set; }

    /// <summary>Número do documento de origem.</summary>
    [MaxLength(14)]
    public string NumeroDocumentoOrigem { get; set; }

    /// <summary> Número da Ficha de Importação do Conteúdo Importado</summary>
    [MaxLength(36)]
    public string NumeroFichaConteudoImportacao { get; set; }

    /// <summary>
    /// Required cannot fail on a non-nullable double: an omitted value binds as 0 and passes.
    /// </summary>
    [Required]
    public double Quantidade { get; set; }

    /// <summary> Quantidade de Conteúdo Importado em cada Parcela Unitária do Item.
    /// É diferente de 0 apenas se houver informação de registro de adição no conteúdo de importação.</summary>
    public double ParcelaImportadaUnitaria { get; set; }

    /// <summary> Indica se o item movimentado está contido no conteúdo de importação.
    /// Será Falso caso Quantidade da Nota Fiscal seja igual a zero.
    /// Será True caso encerra-se o conteúdo de importação e exista um saldo diferente de zero.</summary>
    public bool ConteudoImportado { get; set; }

    [Required]
    public ProdutoServicoDto Item { get; set; }

    /// <summary> Informações do lote do item.
    /// Só deve ser informado caso o item em questão (<see cref="Item"/>) seja um produto 
    /// e o mesmo utilize o controle de Lote.</summary>
    public CreateLoteMovimentoEstoqueDto Lote { get; set; }

    /// <summary>Informações, por classificação, dos rateios gerenciais associados ao movimento de estoque criado.</summary>
    [MaxLength(2)]
    public CreateRateioClassificacaoMovimentoEstoqueDto[] RateiosGerenciais { get; set; }
}
