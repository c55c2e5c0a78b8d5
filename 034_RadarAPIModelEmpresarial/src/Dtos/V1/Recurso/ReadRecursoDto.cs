namespace Radar.API.Model.Empresarial.Dtos.V1.Recurso
{
    using System.ComponentModel.DataAnnotations;
    using Radar.API.Model.Core.Dto;

    /// <summary>
    /// Being a record, two instances are equal when every property value matches, including those
    /// inherited from ReadDtoBase.
    /// </summary>
    public record ReadRecursoDto : ReadDtoBase
    {
        #region Propriedaddes
        /// <summary>
        /// Código 
        /// </summary>
        [MaxLength(10)]
        public string Codigo { get; set; }

        /// <summary>
        /// Descrição do recurso.
        /// </summary>
        [MaxLength(50)]
        public string Descricao { get; set; }

        /// <summary>
        /// Unlike Codigo and Descricao, the Id properties carry no MaxLength, so annotation
        /// validation does not limit their length.
        /// </summary>
        public string IdGrupo { get; set; }

        public string IdTipoRecurso { get; set; }

        public string IdFilial { get; set; }

        public string IdContaClassificacao { get; set; }

        public string IdContaGerencial { get; set; }

        /// <summary>
        /// Detalhe adicional do recurso
        /// </summary>
        [MaxLength(512)]
        public string Detalhe { get; set; }

        /// <summary>
        /// Contador atual do recurso. Utilizado quando é consumível
        /// </summary>
        public double ContadorAtual { get; set; }

        /// <summary>
        /// Indica se está inativo ou não.
        /// </summary>
        public bool Inativo { get; set; }
        #endregion
    }
}
