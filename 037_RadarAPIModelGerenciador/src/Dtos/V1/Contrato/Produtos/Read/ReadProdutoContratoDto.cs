/*
 * Output record that mirrors the create input for a contract product line, with read
 * classification records nested in place of the create ones.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Read;

public record ReadProdutoContratoDto
{
    public string IdTabelaPreco { get; set; }
    public ProdutoGradeDto Produto { get; set; }
    public string Complemento { get; set; }
    public string IdCFOP { get; set; }
    /// <summary>
    /// Unlike the create record, this is the only length check left: Complemento has no cap and
    /// CodigoCSTICMS is not Required here.
    /// </summary>
    [MaxLength(16)] public string CodigoCIFiscal { get; set; }
    public string IdUnidadeMedida { get; set; }
    public double Quantidade { get; set; }
    public double ValorUnitario { get; set; }
    public TipoDescontoDto TipoDesconto { get; set; }
    public double DescontoUnitario { get; set; }
    public string CodigoCSTICMS { get; set; }
    public string CodigoCSTIPI { get; set; }
    public List<ReadClassificacaoDto> Classificacoes { get; set; }
}
