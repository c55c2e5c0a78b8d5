/*
 * Describes a new purchase quotation sent to the API. It holds the branch, the quotation, need and
 * proposal-deadline dates, the delivery place, the reference ids and general notes. Suppliers and
 * items come as nested lists.
 */
using Radar.API.Model.Core.Dto;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreateCotacaoDto : CreateRalviRiaDtoBase
{
    public string IdFilial { get; set; }

    /// <summary>
    /// Data annotations cap this code at 50 characters and the general notes at 2500.
    /// </summary>
    [MaxLength(50)]
    public string CodigoCotacao { get; set; }

    public DateOnly DataCotacao { get; set; }

    public DateOnly DataNecessidade { get; set; }

    public DateOnly DataLimitePropostas { get; set; }

    public string LocalEntrega { get; set; }

    public string IdNaturezaOperacao { get; set; }

    public string IdRequisitante { get; set; }

    public string IdDepartamento { get; set; }

    public string IdClassificacao { get; set; }

    public string IdGerencial { get; set; }

    public string IdComprador { get; set; }

    [MaxLength(2500)]
    public string ObervacoesGerais { get; set; }

    /// <summary>
    /// Each supplier entry carries its own freight, discount and payment terms.
    /// </summary>
    public List<CreateFornecedorCotacaoDto> Fornecedores { get; set; }

    public List<CreateItemCotacaoDto> Itens { get; set; }


}
