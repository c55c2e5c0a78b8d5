/*
 * Project status in three sequential steps, 1 to 3. The default value 0 has no name.
 */
namespace Radar.API.Model.Producao.Dados.ProjetoProducao
{
    public enum TipoSituacaoProjetoProducao : ushort
    {
        Desenvolvimento = 0x0001,
        Producao = 0x0002,
        Encerrada = 0x0003
    }
}
