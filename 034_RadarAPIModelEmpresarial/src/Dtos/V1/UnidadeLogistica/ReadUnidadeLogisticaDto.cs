/*
 * Shapes a logistics unit for reading by adding a code, a description, a measure-unit id, an
 * inactive flag and its packaging entries to the base read fields.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeLogistica
{
    public record ReadUnidadeLogisticaDto : ReadDtoBase
    {
        [MaxLength(5)]
        public string Codigo { get; set; }
        [MaxLength(40)]
        public string Descricao { get; set; }
        public string IdUnidadeMedida { get; set; }
        /// <summary>
        /// Nothing here sets a default, so this array stays null until it is assigned.
        /// </summary>
        public ReadItemUnidadeLogisticaDto[] Itens { get; set; }
        public bool Inativo { get; set; }
    }
}
