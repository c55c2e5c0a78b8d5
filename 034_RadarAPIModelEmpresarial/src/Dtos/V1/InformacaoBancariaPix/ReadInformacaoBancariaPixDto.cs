/*
 * Read model for one PIX entry on top of ReadDtoBase, pairing the key type with the key value,
 * plus default-account and inactive flags.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancariaPix
{
    public record ReadInformacaoBancariaPixDto : ReadDtoBase
    {
        [MaxLength(11)]
        public string Codigo { get; set; }
        public string IdTELVOZO { get; set; }
        public TipoChaveEnderecamentoDto TipoChaveEnderecamento { get; set; }
        /// <summary>
        /// The key value is capped at 77 characters by DataAnnotations validation.
        /// </summary>
        [MaxLength(77)]
        public string ChaveEnderecamento { get; set; }
        public bool ContaPadrao { get; set; }
        public bool Inativo { get; set; }
    }
}
