namespace Radar.API.Model.Producao.Dados.Escala
{
    public enum TipoSituacaoEscala : ushort
    {
        Todos = 0, Ativo, Inativo
    }
}
