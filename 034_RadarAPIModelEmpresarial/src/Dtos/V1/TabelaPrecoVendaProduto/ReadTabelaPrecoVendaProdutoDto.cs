/*
 * Read record for a product sale price table, carrying its code, name and inactive flag on top of
 * the shared read base.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaProduto
{
    public record ReadTabelaPrecoVendaProdutoDto : ReadDtoBase
    {
        [MaxLength(10)]
        public string Codigo { get; set; }
        [MaxLength(50)]
        public string Nome { get; set; }
        public bool Inativo { get; set; }
    }
}
