/*
 * Represents one purchase-order line as a mutable record: product or service, quantities, unit and
 * total values, flags, and per-item apportionments and taxes. Record equality compares the Rateios
 * and Tributos lists by reference, not by content.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public record ItemOrdemCompra
    {
        public uint Numero { get; set; }
        public ProdutoServicoModel? ProdutoServico { get; set; }
        public string Complemento { get; set; } = null!;
        public string? IdNatureza { get; set; }
        public string? IdUnidadeCompra { get; set; }
        /// <summary>
        /// Solicitada, Atendida, Pendente and Cancelada are stored independently, and nothing here
        /// keeps them consistent, so callers set each one.
        /// </summary>
        public double QuantidadeSolicitada { get; set; }
        public double QuantidadeAtendida { get; set; }
        public double QuantidadePendente { get; set; }
        public double QuantidadeCancelada { get; set; }
        public double ValorUnitario { get; set; }
        public double ValorDescontoUnitario { get; set; }
        public double ValorDescontoTotal { get; set; }
        public double ValorTotal { get; set; }
        public bool LivreDeCobranca { get; set; }
        public DateOnly DataNecesssidade { get; set; }
        public bool GerarAcompanhamento { get; set; }
        public DateTime DataHoraEntrega { get; set; }
        public bool Despesa { get; set; }
        public bool Imobilizado { get; set; }
        /// <summary>
        /// Both lists start null despite their non-nullable types, so assign them before iterating.
        /// </summary>
        public List<RateioItemOrdemCompra> Rateios { get; set; } = null!;
        public List<TributoItemOrdemCompra> Tributos { get; set; } = null!;
    }
}
