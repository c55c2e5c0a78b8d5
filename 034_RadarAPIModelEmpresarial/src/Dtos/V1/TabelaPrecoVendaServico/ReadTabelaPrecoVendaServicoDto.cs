/*
 * Read and filter records for service sale price tables. The read record returns the code, name
 * and inactive flag. The filter record narrows queries by code, name and situation.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaServico
{
    public record ReadTabelaPrecoVendaServicoDto : ReadDtoBase
    {
        [MaxLength(10)]
        public string Codigo { get; set; }
        [MaxLength(50)]
        public string Nome { get; set; }
        public bool Inativo { get; set; }
    }

    public record TabelaPrecoVendaServicoFiltroDto : FiltroDtoBase
    {
        [MaxLength(10)]
        public string Codigo { get; set; }
        [MaxLength(50)]
        public string Nome { get; set; }
        /// <summary>
        /// Situation uses the shared active/inactive filter type rather than a bool, unlike the
        /// read record's Inativo property.
        /// </summary>
        public Model.Dtos.V1.Filtro.FiltroAtivoInativoDto Situacao { get; set; }
    }
}
