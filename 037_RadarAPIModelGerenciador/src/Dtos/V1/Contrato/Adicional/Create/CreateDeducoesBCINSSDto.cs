using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Create
{
    /// <summary>
    /// Deduction from the INSS calculation base; record equality compares all four members by
    /// value.
    /// </summary>
    public record CreateDeducoesBCINSSDto
    {
        #region Contrutores
        /// <summary>
        /// Public parameterless constructor lets serializers and mappers create the object and fill
        /// it through setters.
        /// </summary>
        public CreateDeducoesBCINSSDto() { }
        #endregion

        #region Propriedades
        /// <summary>
        /// Valor da dedução de base de cálculo do INSS.
        /// </summary>
        public double DeducaoBCINSS { get; set; }

        /// <summary>
        /// Descrição da dedução da base de cálculo do INSS.
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Dedução em percentual da base do INSS.
        /// </summary>
        public bool DeducaoEmPercentual { get; set; }

        /// <summary>
        /// Tipo de Deducao da base do INSS.
        /// </summary>
        public TipoDeducaoBaseINSSDto Tipo { get; set; }

        #endregion
    }
}
