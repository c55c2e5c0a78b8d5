/*
 * Read model for a CarteiraCobranca, holding codes, linked record ids, layout names, a charge
 * expense value and flags.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Financeiro.Dtos.V1.CarteiraCobranca
{
    public record ReadCarteiraCobrancaDto : ReadDtoBase
    {
        /// <summary>
        /// Codigo and Sigla are each capped at 10 characters when validation runs.
        /// </summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        [MaxLength(10)]
        public string Sigla { get; set; }
        /// <summary>
        /// Related records are referenced by string id only, not embedded.
        /// </summary>
        public string IdContaBanco { get; set; }
        public string IdTipoCobranca { get; set; }
        public string IdPortador { get; set; }

        /// <summary>
        /// Both layout names and Descricao allow at most 30 characters under validation.
        /// </summary>
        [MaxLength(30)]
        public string LeiauteBoleto { get; set; }

        [MaxLength(30)]
        public string LeiauteRemessa { get; set; }

        [MaxLength(30)]
        public string Descricao { get; set; }
        public double ValorDespesaCobranca { get; set; }
        public TipoFloatCarteiraCobrancaDto Float { get; set; }
        public bool StatusAceite { get; set; }
        public bool EmissaoQRCodePix { get; set; }
        public bool Inativa { get; set; }
    }
}
