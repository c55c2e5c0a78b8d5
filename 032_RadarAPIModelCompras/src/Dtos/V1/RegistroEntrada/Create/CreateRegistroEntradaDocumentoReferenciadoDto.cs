/*
 * Holds the data for a document referenced by an entry record being created, with the type,
 * operation and own-issue fields ahead of an optional block.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create
{
    public record CreateRegistroEntradaDocumentoReferenciadoDto
    {
        public TipoNotaOrigemDto NotaOrigem { get; set; }
        public TipoOperacaoDto TipoOperacao { get; set; }
        public bool NFPropria { get; set; }
        public string? IdParticipante { get; set; }

        #region Optional
        /// <summary>
        /// These length limits apply only where DataAnnotations validation runs, and a null value
        /// passes them.
        /// </summary>
        [MaxLength(15)]
        public string? Numero { get; set; }
        /// <summary>
        /// This is not nullable despite the Optional region, so an omitted date stays
        /// DateOnly.MinValue.
        /// </summary>
        public DateOnly DataEmissao { get; set; }

        [MaxLength(2)]
        public string? CodigoModelo { get; set; }

        [MaxLength(3)]
        public string? Serie { get; set; }

        [MaxLength(4)]
        public string? SubSerie { get; set; }

        public string? ChaveAcesso { get; set; }
        /// <summary>
        /// An omitted total reads as 0.
        /// </summary>
        public double ValorTotal { get; set; }
        #endregion
    }
}
