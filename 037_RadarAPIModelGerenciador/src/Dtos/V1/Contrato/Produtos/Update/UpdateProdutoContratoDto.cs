/*
 * Partial update of a contract product line: price table, product grade, fiscal codes, unit,
 * quantity, unit price, discount and classifications. Each member is nullable, so it may be left
 * out.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Update;

public record UpdateProdutoContratoDto
{
    public string? IdTabelaPreco { get; set; }
    public ProdutoGradeDto? Produto { get; set; }
    /// <summary>
    /// Length caps apply only when a value is given: a null complement passes, and one over 30000
    /// characters fails.
    /// </summary>
    [MaxLength(30000)] public string? Complemento { get; set; }
    public string? IdCFOP { get; set; }
    [MaxLength(16)] public string? CodigoCIFiscal { get; set; }
    public string? IdUnidadeMedida { get; set; }
    public double? Quantidade { get; set; }
    public double? ValorUnitario { get; set; }
    public TipoDescontoDto? TipoDesconto { get; set; }
    public double? DescontoUnitario { get; set; }
    public string? CodigoCSTICMS { get; set; }
    public string? CodigoCSTIPI { get; set; }
    public List<UpdateClassificacaoDto>? Classificacoes { get; set; }
}
