/*
 * Operation destination over int; 0 means all.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoDestinoOperacaoDto
    {
        Todos = 0
        , RevendedorOuIndustrializador = 1
        , ConsumidorFinal = 2
    }
}
