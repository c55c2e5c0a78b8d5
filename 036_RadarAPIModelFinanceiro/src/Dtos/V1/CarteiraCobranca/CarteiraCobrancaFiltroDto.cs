/*
 * Filter for CarteiraCobranca listings, adding an active/inactive Situacao choice to the shared
 * FiltroDtoBase criteria.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Financeiro.Dtos.V1.CarteiraCobranca
{
    public record CarteiraCobrancaFiltroDto : FiltroDtoBase
    {
        public FiltroAtivoInativoDto Situacao { get; set; }
    }
}
