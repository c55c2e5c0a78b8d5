/*
 * Request-side criteria for searching bank-information records: a code, two ids, account and key
 * types, a default-only switch and an active or inactive choice.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancariaPix;

namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancaria
{
    /// <summary>
    /// Filtro de informação bancária, lido para InformacaoBancariaFiltro.
    /// </summary>
    public record InformacaoBancariaFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// MaxLength lets null pass, so an omitted code is valid, while a 12-character code fails.
        /// </summary>
        [MaxLength(11)]
        public string Codigo { get; set; }
        public string IdTELVOZO { get; set; }
        public string IdPortador { get; set; }
        public TipoContaBancariaDto TipoConta { get; set; }
        public TipoChaveEnderecamentoDto TipoChaveEnderecamento { get; set; }
        public bool ApenasContaPadrao { get; set; }
        public FiltroAtivoInativoDto Situacao { get; set; }
    }
}
