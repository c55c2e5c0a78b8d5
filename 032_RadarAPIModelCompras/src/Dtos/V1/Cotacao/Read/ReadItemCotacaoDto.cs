/*
 * Describes one quotation item line with its product or service, purchase unit, quantity and need
 * date, plus allocation and quoted-price lists.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Read
{
    public record ReadItemCotacaoDto
    {
        public uint NumeroItem { get; set; }
        public ProdutoServicoDto ProdutoServico { get; set; }
        public string IdUnidadeCompra { get; set; }
        public double Quantidade { get; set; }
        public DateOnly DataNecessidade { get; set; }
        /// <summary>
        /// The null! initializers only silence nullable warnings; these members still start as null
        /// until assigned.
        /// </summary>
        public string Complemento { get; set; } = null!;
        public string Observacao { get; set; } = null!;
        public List<ReadRateioItemCotacaoDto> Rateios { get; set; } = null!;
        public List<ReadPrecoCotadoItemCotacaoDto> PrecosCotados { get; set; } = null!;

    }
}
