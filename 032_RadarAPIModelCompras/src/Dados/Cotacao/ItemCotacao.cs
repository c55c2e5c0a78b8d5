/*
 * Holds one line of a quotation: the product or service, purchase unit, quantity and need date. It
 * also carries optional allocation splits in Rateios and the prices quoted for the line in
 * PrecosCotados.
 */
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class ItemCotacao
    {
        /// <summary>
        /// NumeroItem is unsigned, so it cannot hold a negative number.
        /// </summary>
        public uint NumeroItem { get; set; }
        public ProdutoServicoModel ProdutoServico { get; set; } = default!;
        public string IdUnidadeCompra { get; set; } = default!;
        public double Quantidade { get; set; }
        public DateOnly DataNecessidade { get; set; }
        public string? Complemento { get; set; }
        public string? Observacao { get; set; }
        public List<RateioItemCotacao>? Rateios { get; set; }
        public List<PrecoCotadoItemCotacao>? PrecosCotados { get; set; }
    }
}
