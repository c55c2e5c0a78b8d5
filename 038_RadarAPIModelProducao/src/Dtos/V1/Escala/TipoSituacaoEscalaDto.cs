namespace Radar.API.Model.Producao.Dtos.V1.Escala
{
    public enum TipoSituacaoEscalaDto : ushort
    {
        Todos = 0x0000,
        Ativo = 0x0001,
        Inativo = 0x0002
    }
}
