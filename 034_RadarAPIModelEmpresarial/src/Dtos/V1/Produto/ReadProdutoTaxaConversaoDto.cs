using Radar.API.Model.Types;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    /// <summary>
    /// DTO de leitura de taxa de conversão de produto
    /// </summary>
    public class ReadProdutoTaxaConversaoDto
    {
        /// <summary>
        /// Id da grade 1
        /// </summary>
        public string IdItemGrade1 { get; set; }
        /// <summary>
        /// Id of grid 2. Together with grids 1 and 3, it picks out the product variation that this
        /// conversion rate applies to.
        /// </summary>
        public string IdItemGrade2 { get; set; }
        /// <summary>
        /// Id of grid 3. It completes the three grid ids that the kit and grid reference DTOs also
        /// carry.
        /// </summary>
        public string IdItemGrade3 { get; set; }
        /// <summary>
        /// Id da unidade de medida
        /// </summary>
        public string IdUnidadeMedida { get; set; }
        /// <summary>
        /// Proporção De
        /// </summary>
        public double ProporcaoDe { get; set; }

        /// <summary>
        /// Proporção Para
        /// </summary>
        public double ProporcaoPara { get; set; }

        /// <summary>
        /// Fator
        /// </summary>
        public double Fator { get; set; }

        /// <summary>
        /// Data de inicio de vigência.
        /// </summary>
        public MonthYear DataInicioVigencia { get; set; }

        /// <summary>
        /// Indica se é unidade padrão de compra.
        /// </summary>
        public bool UnidadeCompraPadrao { get; set; }
    }

}
