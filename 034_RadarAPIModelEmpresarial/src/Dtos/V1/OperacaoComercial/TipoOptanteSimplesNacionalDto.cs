/*
 * Simples Nacional option over int: all, yes or no.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoOptanteSimplesNacionalDto
    {
        Todos =0,
        Sim = 1,
        Nao = 2
    }
}
