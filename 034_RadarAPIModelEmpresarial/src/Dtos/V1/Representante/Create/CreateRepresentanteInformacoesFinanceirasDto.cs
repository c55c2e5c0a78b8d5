/*
 * Pairs a financial discount amount with its TipoDescontoDto kind; neither has validation, so an
 * omitted discount is zero.
 */
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Create
{
    public record CreateRepresentanteInformacoesFinanceirasDto
    {
        #region Propriedades

        public decimal DescontoFinanceiro { get; set; }
        public TipoDescontoDto TipoDescontoFinanceiro { get; set; }

        #endregion
    }
}
