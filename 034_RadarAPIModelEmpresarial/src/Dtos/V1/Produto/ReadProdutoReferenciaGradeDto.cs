using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    /// <summary>
    /// DTO de leitura de Referência de grade.
    /// </summary>
    public record ReadProdutoReferenciaGradeDto
    {
        /// <summary>
        /// Id da grade 1.
        /// </summary>
        public string IdItemGrade1 { get; set; }

        /// <summary>
        /// Id da grade 2.
        /// </summary>
        public string IdItemGrade2 { get; set; }

        /// <summary>
        /// Id da grade 3.
        /// </summary>
        public string IdItemGrade3 { get; set; }

        /// <summary>
        /// Referência da grade.
        /// </summary>
        [MaxLength(60)]
        public string Referencia { get; set; }
    }
}
