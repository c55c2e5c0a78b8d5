namespace Radar.API.Model.Producao.Dados.InformacaoSuplementar
{
    public enum TipoGrupoInformacaoSuplementar : ushort
    {
        Todos = 0,
        Grupo1, Grupo2, Grupo3
    }
}
