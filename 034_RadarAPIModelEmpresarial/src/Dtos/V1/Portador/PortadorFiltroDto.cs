using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Portador
{
    /// <summary>
    /// DTO para busca avançada em portador.
    /// </summary>
    public record PortadorFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Numero do portador. 
        /// </summary>
        [MaxLength(3)]
        public string Numero { get; set; }

        /// <summary>
        /// Nome fantasia do portador.
        /// </summary>
        [MaxLength(20)]
        public string NomeFantasia { get; set; }

        /// <summary>
        /// Código ISPB para transações bancarias.
        /// </summary>
        [MaxLength(8)]
        public string CodigoISPB { get; set; }

        /// <summary>
        /// Indica se o portador está ativo ou inativo.
        /// </summary>
        public FiltroAtivoInativoDto Situacao { get; set; }
    }
}
