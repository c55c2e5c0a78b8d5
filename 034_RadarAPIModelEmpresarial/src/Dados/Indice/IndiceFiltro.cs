using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Indice
{
    /// <summary>
    /// Filtro para cadastro de índices
    /// </summary>
    public class IndiceFiltro : WKBaseFiltro
    {
        /// <summary>
        /// Nome do índice
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Data do Valor
        /// Será filtrado utilizando GREATER THEN OR EQUAL (Maior Igual)
        /// </summary>
        public DateOnly DataValor { get; set; } = default;

        /// <summary>
        /// Formato do índice
        /// </summary>
        public IndiceFormatoFiltro Formato { get; set; }
    }
}
