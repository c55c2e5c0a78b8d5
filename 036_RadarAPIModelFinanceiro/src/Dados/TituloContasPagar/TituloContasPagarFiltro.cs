/*
 * Holds query criteria for payable titles: payee id, document number, a date range with its date
 * kind, last-change date, an amount range and situation.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Types;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dados.TituloContasPagar
{
    public class TituloContasPagarFiltro : WKBaseFiltro
    {
        public string IdCedente { get; set; } = string.Empty;

        /// <summary>
        /// MaxLength(60) is only enforced when DataAnnotations validation runs; the setter itself
        /// accepts longer strings.
        /// </summary>
        [MaxLength(60)]
        public string NumeroDocumento { get; set; } = string.Empty;

        public DateOnly DataInicial { get; set; }

        public DateOnly DataFinal { get; set; }

        public DateOnly DataUltimaAlteracao { get; set; }

        public Double ValorInicial { get; set; } = 0;

        public Double ValorFinal { get; set; } = 0;

        public Situacao Situacao { get; set; }

        /// <summary>
        /// Defaults to the due date, whereas TesourariaFiltro defaults to the issue date.
        /// </summary>
        public TipoData TipoData { get; set; } = TipoData.Vencimento;
    }
}
