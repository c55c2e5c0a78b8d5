/*
 * Read record that extends ReadDtoBase with ValorAberto and three nullable link lists for
 * estornos, titulos and baixas.
 */
using Radar.API.Model.Core.Dto;
using System.Collections.Generic;

namespace Radar.API.Model.Financeiro.Dtos.V1.Adiantamento
{
    public record ReadAdiantamentoDto : ReadDtoBase
    {
        public string? IdTesouraria { get; set; }
        public string? IdTELVOZO { get; set; }
        public double ValorAberto { get; set; }

        /// <summary>
        /// These lists may be null, which differs from empty, so check for null before iterating.
        /// </summary>
        public List<ReadAdiantamentoEstornoDto>? VinculosEstornos { get; set; }
        public List<ReadAdiantamentoTituloDto>? VinculosTitulos { get; set; }
        public List<ReadAdiantamentoBaixaDto>? VinculosBaixas { get; set; }
    }
}
