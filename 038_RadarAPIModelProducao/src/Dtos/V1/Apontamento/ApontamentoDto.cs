/*
 * Apontamento codes numbered from 0, so Externa and ProcessoIntermediario are the defaults.
 * Externa is 0 here but 2 in TipoProducaoOrdemProducao.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Radar.API.Model.Producao.Dtos.V1.Apontamento
{
    public enum TipoProducaoDto : ushort
    {
        Externa = 0x0000,
        Interna = 0x0001
    }

    public enum TipoApontamentoDto : ushort
    {
        ProcessoIntermediario = 0x0000,
        ProcessoFinal = 0x0001
    }
}
