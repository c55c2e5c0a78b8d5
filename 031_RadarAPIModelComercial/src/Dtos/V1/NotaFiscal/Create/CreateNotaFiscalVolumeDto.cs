using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create
{
    /// <summary>
    /// Dto de criação de volume de nota fiscal
    /// </summary>
	public record CreateNotaFiscalVolumeDto
    {
        /// <summary>
        /// Quantidade do volume
        /// </summary>
        [TamanhoCurrencyV4(14, 0)]
        [NumeroPositivo]
        public decimal? Quantidade { get; set; }

        /// <summary>
        /// Especie do volume
        /// </summary>
        [MaxLength(60)]
        public string Especie { get; set; }

        /// <summary>
        /// Marca do volume
        /// </summary>
        [MaxLength(60)]
        public string Marca { get; set; }

        /// <summary>
        /// Numero do volume
        /// </summary>
        [MaxLength(18)]
        public string NumeroInicial { get; set; }

        /// <summary>
        /// Peso bruto do volume
        /// </summary>
        [TamanhoCurrencyV4(14, 4)]
        [NumeroPositivo]
        public decimal? PesoBruto { get; set; }

        /// <summary>
        /// Peso liquido do volume
        /// </summary>
        [TamanhoCurrencyV4(14, 4)]
        [NumeroPositivo]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// Construtor de dto
        /// </summary>
        public CreateNotaFiscalVolumeDto()
        {
        }
    }
}
