/*
 * Query filter for PIX entries, adding to FiltroDtoBase a code, id, key type, a
 * default-account-only switch and an active/inactive situation.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancariaPix
{
    public record InformacaoBancariaPixFiltroDto : FiltroDtoBase
    {
        [MaxLength(11)]
        public string Codigo { get; set; }
        public string IdTELVOZO { get; set; }
        public TipoChaveEnderecamentoDto TipoChaveEnderecamento { get; set; }
        /// <summary>
        /// When this is left unset it is false, the C# default for bool.
        /// </summary>
        public bool ApenasContaPadrao { get; set; }
        public FiltroAtivoInativoDto Situacao { get; set; }
    }
}
