using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.IntegracaoNotaFiscal
{
    /// <summary>
    /// Filtro de integração de nota fiscal
    /// </summary>
    public record IntegracaoNotaFiscalFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Identificador da nota fiscal
        /// </summary>
        [Required]
        public string IdNotaFiscal { get; set; }

        /// <summary>
        /// Tipo de integracao nota fiscal
        /// </summary>
        [Required]
        public TipoIntegracaoNotaFiscalDto TipoIntegracao { get; set; }
    }
}
