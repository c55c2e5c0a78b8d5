/*
 * Filter input for querying messages by code, module and active or inactive situation.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dados.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Mensagem
{
    /// <summary>
    /// Codigo shares the 10-character MaxLength of the other message records.
    /// </summary>
    public record MensagemFiltroDto : FiltroDtoBase
    {
        /// <summary>Código da mensagem</summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        /// <summary>Módulo da mensagem</summary>
        public ModuloMensagemDto Modulo { get; set; }

        /// <summary>Situação da mensagem </summary>
        public FiltroAtivoInativo Situacao { get; set; }
    }
}
