/*
 * Supplementary-info kind where Grupo is 1 and Analitica is 2.
 */
namespace Radar.API.Model.Producao.Dados.InformacaoSuplementar
{
    public enum TipoInformacaoSuplementar : ushort
    {
        Grupo = 1,
        Analitica
    }
}
