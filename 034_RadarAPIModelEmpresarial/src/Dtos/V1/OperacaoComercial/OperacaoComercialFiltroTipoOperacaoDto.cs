/*
 * Holds a type-of-operation filter: a Descricao of at most 100 characters, plus nested Cliente,
 * Produto and Resultado criteria, each left null unless set.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public record OperacaoComercialFiltroTipoOperacaoDto
    {
        [MaxLength(100)]
        public string Descricao { get; set; } = null;
        public OperacaoComercialFiltroTipoOperacaoClienteDto Cliente { get; set; }
        public OperacaoComercialFiltroTipoOperacaoProdutoDto Produto { get; set; }
        public OperacaoComercialFiltroTipoOperacaoResultadoDto Resultado { get; set; }
    }
}
