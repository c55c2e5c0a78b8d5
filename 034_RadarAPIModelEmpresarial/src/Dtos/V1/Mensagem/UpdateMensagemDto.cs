using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Mensagem
{
    /// <summary>
    /// Modulo and Inativo are nullable here, unlike on create, so a request can leave them unset;
    /// MaxLength accepts null Texto or Codigo.
    /// </summary>
    public record UpdateMensagemDto : UpdateDtoBase
    {
        /// <summary>Texto da mensagem</summary>
        [MaxLength(1500)]
        public string Texto { get; set; }

        /// <summary>Código da mensagem</summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        /// <summary>Módulo da mensagem </summary>
        public ModuloMensagemDto? Modulo { get; set; }

        /// <summary>Define se a mensagem está inativa </summary>
        public bool? Inativo { get; set; }
    }
}
