using Radar.API.Model.Core;
using Radar.API.Model.Types;
using System;

namespace Radar.API.Model.Financeiro.Dados.Tesouraria
{
    /// <summary>
    /// Search filter for cash and bank movements.
    /// </summary>
    public class TesourariaFiltro : WKBaseFiltro
    {
        public string Numero { get; set; } = string.Empty;

        public string IdFormaPagamento { get; set; } = string.Empty;

        public string IdContaEntradaSaida { get; set; } = string.Empty;

        public DateOnly DataInicial { get; set; }

        public DateOnly DataFinal { get; set; }

        /// <summary>
        /// By default the date range applies to the issue date (Emissao), not to the due date as in
        /// the payable bill filter.
        /// </summary>
        public TipoData TipoData { get; set; } = TipoData.Emissao;

        public TipoTransacao TipoTransacao { get; set; } = TipoTransacao.PagamentoDeTitulos;

        public Double ValorInicial { get; set; } = 0;

        public Double ValorFinal { get; set; } = 0;

        /// <summary>
        /// No initializer, so this array is null unless the client sends it; treat null as "no
        /// party filter".
        /// </summary>
        public String[] IdClientesFornecedores { get; set; }

        public NFeEmitida NFeEmitida { get; set; }
    }
}
