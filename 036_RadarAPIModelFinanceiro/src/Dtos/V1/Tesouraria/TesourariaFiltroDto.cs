/*
 * Holds search criteria for treasury entries on top of the FiltroDtoBase fields: number and id
 * filters, a date range whose kind is set by TipoData, a transaction type, a value range and a
 * list of client or supplier ids.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria
{
    public record TesourariaFiltroDto : FiltroDtoBase
    {
        [MaxLength(16)]
        public string? Numero { get; set; }

        public string? IdFormaPagamento { get; set; }

        public string? IdContaEntradaSaida { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an omitted bound arrives as DateOnly's default instead
        /// of null.
        /// </summary>
        public DateOnly DataInicial { get; set; }

        public DateOnly DataFinal { get; set; }

        public TipoDataDto TipoData { get; set; }

        public TipoTransacaoReadDto TipoTransacao { get; set; }

        /// <summary>
        /// Both value bounds are plain doubles, so an unset bound arrives as 0.
        /// </summary>
        [NumeroPositivo]
        public double ValorInicial { get; set; }

        [NumeroPositivo]
        public double ValorFinal { get; set; }

        public string[] IdClientesFornecedores { get; set; }

        public NFeEmitidaDto NFeEmitida { get; set; }
    }
}
