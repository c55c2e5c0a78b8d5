namespace Radar.API.Model.Empresarial.Dados.Indice {
    public enum IndiceFormatoFiltro : ushort {
        Todos = 0,
        Valor = 1,
        Percentual = 2
    }
}
