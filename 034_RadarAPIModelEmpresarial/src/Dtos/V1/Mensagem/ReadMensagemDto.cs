using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Mensagem
{
    /// <summary>
    /// Limits match the create record: Codigo up to 10 characters and Texto up to 1500, so both
    /// shapes agree on length.
    /// </summary>
    public record ReadMensagemDto : ReadDtoBase
    {
        /// <summary>Código da mensagem</summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        /// <summary>Texto da mensagem</summary>
        [MaxLength(1500)]
        public string Texto { get; set; }

        /// <summary>Módulo da mensagem </summary>
        public ModuloMensagemDto Modulo { get; set; }

        /// <summary>Define se a mensagem está inativa </summary>
        public bool Inativo { get; set; }
    }
}
