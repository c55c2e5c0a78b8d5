/*
 * Holds the result side of the filter: the IdNaturezaOperacao and IdMensagem ids, the CST codes
 * and the rate and factor values for ICMS, IPI, PIS and COFINS, all null by default.
 */
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public record OperacaoComercialFiltroTipoOperacaoResultadoDto
    {
        public string IdNaturezaOperacao { get; set; } = null;
        public string IdMensagem { get; set; } = null;
        /// <summary>
        /// Accepts three or four characters; a null value passes both length checks, since
        /// DataAnnotations length attributes skip null.
        /// </summary>
        [MinLength(3), MaxLength(4)]
        public string CstIcms { get; set; } = null;
        [MinLength(2), MaxLength(2)]
        public string CstIpi { get; set; } = null;
        [MaxCasasDecimais(2)]
        public double? AliquotaIcms { get; set; } = null;
        [MaxCasasDecimais(4)]
        public double? ReducaoBaseCalculoIcms { get; set; } = null;
        [MaxCasasDecimais(2)]
        public double? AliquotaIcmsSt { get; set; } = null;
        [MaxCasasDecimais(2)]
        public double? AcrescimoIcmsSt { get; set; } = null;
        [MinLength(2), MaxLength(2)]
        public string CstPis { get; set; } = null;
        /// <summary>
        /// This nullable bool keeps null apart from false and pairs with FatorIncidenciaPis below.
        /// </summary>
        public bool? FatorIncidenciaPisEmPercentual { get; set; } = null;
        [MaxCasasDecimais(4)]
        public double? FatorIncidenciaPis { get; set; } = null;
        [MinLength(2), MaxLength(2)]
        public string CstCofins { get; set; } = null;
        public bool? FatorIncidenciaCofinsEmPercentual { get; set; } = null;
        [MaxCasasDecimais(4)]
        public double? FatorIncidenciaCofins { get; set; } = null;
    }
}
