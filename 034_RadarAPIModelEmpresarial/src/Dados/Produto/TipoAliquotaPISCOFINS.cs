namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoAliquotaPISCOFINS : ushort {
        Saida = 0,
        Entrada = 1,
        Todos = 2
    }
}
