namespace Radar.API.Model.Producao.Dtos.V1.InformacaoSuplementar
{
    public enum TipoInformacaoSuplementarDto : ushort
    {
        Grupo = 0x0001,
        Analitica = 0x0002
    }

    /// <summary>
    /// Grupo3 is 3, the same as Grupo1 | Grupo2, so these are not flags.
    /// </summary>
    public enum TipoGrupoInformacaoSuplementarDto : ushort
    {
        Todos = 0x0000,
        Grupo1 = 0x0001,
        Grupo2 = 0x0002,
        Grupo3 = 0x0003
    }
}
