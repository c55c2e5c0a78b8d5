namespace Radar.API.Model.Producao.Dados.Horario
{
    public enum TipoSituacaoHorarioFiltro : ushort
    {
        Todos = 0,
        Ativo,
        Inativo
    }
}
