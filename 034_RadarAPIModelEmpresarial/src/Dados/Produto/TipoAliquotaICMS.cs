namespace Radar.API.Model.Empresarial.Dados.Produto {
    public enum TipoAliquotaICMS : ushort {
        Todos = 0,
        Entrada = 1,
        Saida = 2
    }
}
