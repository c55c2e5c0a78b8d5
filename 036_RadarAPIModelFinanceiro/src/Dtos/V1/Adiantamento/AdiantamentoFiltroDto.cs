/*
 * Filter record that extends FiltroDtoBase with nullable link ids, MonthYear bounds and boolean
 * switches for adiantamento searches.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Types;

namespace Radar.API.Model.Financeiro.Dtos.V1.Adiantamento
{
    public record AdiantamentoFiltroDto : FiltroDtoBase
    {
        public string? IdTesouraria { get; set; }
        public string? IdEstornoVinculado { get; set; }
        public string? IdTituloVinculado { get; set; }
        public string? IdBaixaVinculada { get; set; }
        public string? IdTELVOZO { get; set; }
        /// <summary>
        /// Because this is a non-nullable double, an unset value is 0 and cannot be told apart from
        /// an explicit 0.
        /// </summary>
        public double ValorAberto { get; set; }
        public MonthYear MesAnoInicial { get; set; }
        public MonthYear MesAnoFinal { get; set; }
        public bool SomenteEmAberto { get; set; }


        public bool PossuiVinculoEstorno { get; set; }
        public bool PossuiVinculoBaixa { get; set; }

    }
}
