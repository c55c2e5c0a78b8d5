using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Mensagem
{
    /// <summary>
    /// Texto is capped at 1500 characters and Codigo at 10; a null value passes MaxLength, and an
    /// omitted Inativo stays false.
    /// </summary>
    public record CreateMensagemDto : CreateDtoBase
    {
        /// <summary>Define o texto da mensagem </summary>
        [MaxLength(1500)]
        public string Texto { get; set; }

        /// <summary>Código da mensagem</summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        /// <summary> Define o módulo da mensagem</summary>
        public ModuloMensagemDto Modulo { get; set; }

        /// <summary>Define se a mensagem está inativa </summary>
        public bool Inativo { get; set; }
    }
}
