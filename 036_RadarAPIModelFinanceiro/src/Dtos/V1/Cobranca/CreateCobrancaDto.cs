/*
 * Create input for a Cobranca on a required Titulo, optionally naming a Carteira and instructions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;

namespace Radar.API.Model.Financeiro.Dtos.V1.Cobranca
{
    public record CreateCobrancaDto : CreateDtoBase
    {
        [Required]
        public string IdTitulo { get; set; }
        public string IdCarteira { get; set; }

        /// <summary>
        /// MaxLength on a list limits its item count, so at most 3 instruction ids pass validation.
        /// </summary>
        [MaxLength(3)]
        public List<string> IdInstrucoesBancarias { get; set; }
    }
}
