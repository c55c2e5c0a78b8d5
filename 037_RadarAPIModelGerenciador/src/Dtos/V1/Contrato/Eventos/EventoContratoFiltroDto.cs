/*
 * Carries the criteria for filtering one contract's events: contract id, description, date range,
 * origins and user ids, added to the shared filter base.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Eventos
{
    public record EventoContratoFiltroDto() : FiltroDtoBase
    {
        /// <summary>
        /// Validation rejects a null or empty contract id.
        /// </summary>
        [Required]
        public string IdContrato { get; set; }
        public string Descricao { get; set; }
        public DateOnly DataInicial { get; set; }
        public DateOnly DataFinal { get; set; }
        public List<OrigemEventoFiltroDto> Origem { get; set; }
        public List<string> IdsUsuario { get; set; }
    }
}
