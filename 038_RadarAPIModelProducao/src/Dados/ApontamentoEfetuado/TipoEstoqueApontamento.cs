/*
 * Stock kinds numbered from 1, with EPT at 2 and ETPE at 3.
 */
namespace Radar.API.Model.Producao.Dados.ApontamentoEfetuado
{
    public enum TipoEstoqueApontamento
    {
        EP = 1, EPT, ETPE
    }
}
