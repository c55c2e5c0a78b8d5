/*
 * Request body shapes for creating receivable-title commissions: each item names a representative
 * and carries a commission with billing and receipt details, each holding a percentage and a
 * value.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber
{
    public class CreateComissaoTituloContasReceberComissaoDto
    {
        [Required]
        public CreateComissaoTituloDetalheDto Faturamento { get; set; }

        [Required]
        public CreateComissaoTituloDetalheDto Recebimento { get; set; }
    }

    public class CreateComissaoTituloContasReceberItemDto
    {
        [Required]
        public string IdRepresentante { get; set; }

        [Required]
        public CreateComissaoTituloContasReceberComissaoDto Comissao { get; set; }
    }

    public class CreateComissaoTituloDetalheDto
    {
        /// <summary>
        /// Not marked Required, so an omitted value binds as 0.
        /// </summary>
        public double Percentual { get; set; }

        public double Valor { get; set; }
    }
}
