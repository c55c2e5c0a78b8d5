/*
 * Search filter that extends WKBaseFiltro with IdSacado, DataInicial/DataFinal,
 * DataUltimaAlteracao, NumeroDocumento, ValorInicial/ValorFinal, Situacao and TipoData criteria.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;

namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber
{
    public class TituloContasReceberFiltro : WKBaseFiltro
    {
        public string IdSacado { get; set; }

        /// <summary>
        /// DateOnly and double are value types, so unset fields arrive as DateOnly.MinValue and 0
        /// rather than null.
        /// </summary>
        public DateOnly DataInicial { get; set; }

        public DateOnly DataFinal { get; set; }

        public DateOnly DataUltimaAlteracao { get; set; }

        /// <summary>
        /// DataAnnotations validation rejects values longer than 60 characters.
        /// </summary>
        [MaxLength(60)]
        public string NumeroDocumento { get; set; }

        public double ValorInicial { get; set; }

        public double ValorFinal { get; set; }


        public Situacao Situacao { get; set; }

        /// <summary>
        /// Define se a busca será realizada pela data de emissão ou
        /// de vencimento.
        /// </summary>
        public TipoData TipoData { get; set; }
    }
}
