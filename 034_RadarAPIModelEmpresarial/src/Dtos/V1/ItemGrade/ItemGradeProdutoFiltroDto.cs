/*
 * Filter input that adds a set of product grade items to the fields inherited from FiltroDtoBase.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Empresarial.Dtos.V1.ItemGrade
{
    public record ItemGradeProdutoFiltroDto : FiltroDtoBase
    {
        ///<summary>Itens da grade de produtos.</summary>
        public ProdutoGradeDto[] ProdutosItensGrade { get; set; }
    }
}
