/*
 * Read model for one product trial. It carries the trial's key, timestamp, start and completion
 * dates, optional development id, unit cost, situation and quality evaluation, together with the
 * products the trial involves.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.EnsaioProduto.Read;

public record ReadEnsaioProdutoDto : ReadDtoBaseRalviRia
{
    public string Chave {get;set;}
    public DateTime Data {get;set;}
    public DateOnly DataInicio {get;set;}
    public DateOnly DataConclusao {get;set;}

    public string? IdDesenvolvimento {get;set;}

    public decimal CustoUnitario {get;set;}
    public TipoSituacaoEnsaioProdutoDto Situacao {get;set;}    
    public TipoAvaliacaoQualidadeEnsaioProdutoDto AvaliacaoQualidade { get; set; }
    /// <summary>
    /// One entry per product line, each shaped as ReadProdutoEnsaioProdutoDto.
    /// </summary>
    public ReadProdutoEnsaioProdutoDto[] Produtos { get; set; }

}
