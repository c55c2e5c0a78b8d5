/*
 * Holds the product side of the filter: Tipo, SubstituicaoTributaria, an OrigemFiscal of at most
 * one character and a Classe of at most 60 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public record OperacaoComercialFiltroTipoOperacaoProdutoDto
    {
        public TipoProdutoDto Tipo { get; set; }
        public TipoSubstituicaoTributariaDto SubstituicaoTributaria { get; set; }
        [MaxLength(1)]
        public string OrigemFiscal { get; set; } = null;
        [MaxLength(60)]
        public string Classe { get; set; } = null;
    }
}
