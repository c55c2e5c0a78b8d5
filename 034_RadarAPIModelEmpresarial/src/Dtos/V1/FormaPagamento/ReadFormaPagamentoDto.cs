/*
 * Describes a FormaPagamento for output with a code, a description of at most 50 characters and an
 * inactive flag.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento
{
    public record ReadFormaPagamentoDto : ReadDtoBase
    {
        [MaxLength(3)]
        public string Codigo { get; set; }

        [MaxLength(50)]
        public string Descricao { get; set; }

        public bool Inativa { get; set; }
    }
}
