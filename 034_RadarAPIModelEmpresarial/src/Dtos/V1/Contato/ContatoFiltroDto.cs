namespace Radar.API.Model.Empresarial.Dtos.V1.Contato
{
    using System.ComponentModel.DataAnnotations;
    using Radar.API.Model.Core.Dto;

    /// <summary>
    /// Filtro com os dados de Contato
    /// </summary>
    public record ContatoFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Gets or Sets IdTELVOZO
        /// </summary>
        [Required]
        public string IdTELVOZO { get; set; }
    }
}
