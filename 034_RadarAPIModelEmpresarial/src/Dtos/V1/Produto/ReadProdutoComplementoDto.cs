/*
 * Holds read-side complement data for a product: decimal places for purchase and stock unit
 * prices, a firearm type, and two GTIN codes, each paired with a boolean flag.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public record ReadProdutoComplementoDto
    {
        public CasasDecimaisProdutoServicoDto CasasDecimaisValorUnitarioCompras { get; set; }
        public CasasDecimaisProdutoServicoDto CasasDecimaisValorUnitarioEstoque { get; set; }
        public bool PossuiArmaDeFogo { get; set; } = false;
        public TipoArmaDeFogoProdutoDto TipoArmaDeFogo { get; set; }
        public bool PossuiGTIN { get; set; } = false;
        /// <summary>
        /// The annotation limits the code to 14 characters, but it is only checked when
        /// DataAnnotations validation runs.
        /// </summary>
        [MaxLength(14)]
        public string GTIN { get; set; }
        public bool PossuiGTINTributavel { get; set; } = false;
        [MaxLength(14)]
        public string GTINTributavel { get; set; }
    }
}
