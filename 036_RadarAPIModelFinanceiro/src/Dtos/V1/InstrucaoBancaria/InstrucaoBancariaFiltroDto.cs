/*
 * Record of filter criteria extending FiltroDtoBase: an optional code and a Situacao filter, each
 * a plain property over a private field.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.InstrucaoBancaria
{
    public record InstrucaoBancariaFiltroDto : FiltroDtoBase
    {
        private string? codigo;
        private FiltroAtivoInativoDto situacao;

        /// <summary>
        /// MaxLength(3) is checked only when DataAnnotations validation runs; the setter itself
        /// accepts null or longer strings.
        /// </summary>
        [MaxLength(3)]
        public string? Codigo 
        {
            get => codigo;
            set => codigo = value;
        }

        public FiltroAtivoInativoDto Situacao 
        {
            get => situacao;
            set => situacao = value;
        }
    }
}
