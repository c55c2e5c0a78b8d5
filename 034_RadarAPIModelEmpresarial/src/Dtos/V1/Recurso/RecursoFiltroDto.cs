namespace Radar.API.Model.Empresarial.Dtos.V1.Recurso
{
    using Radar.API.Model.Core.Dto;
    using Radar.API.Model.Dtos.V1.Filtro;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// DTO utilizado para efetuar a consulta de um conjunto de recursos.
    /// </summary>
    public record RecursoFiltroDto : FiltroDtoBase
    {
        #region Propriedaddes
        /// <summary>
        /// Código do recurso
        /// </summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        /// <summary>
        /// Situação do recurso
        /// </summary>
        public FiltroAtivoInativoDto Situacao { get; set; }
        #endregion
    }
}
