namespace Radar.API.Model.Producao.Dtos.V1.Horario
{
    public enum TipoSituacaoHorarioFiltroDto : ushort
    {
        Todos = 0x0000,
        Ativo = 0x0001,
        Inativo = 0x0002
    }

    public enum TipoDiaBaseDto : ushort
    {
        Nenhum = 0x0000,
        Entrada = 0x0001,
        Saida = 0x0002
    }
}
