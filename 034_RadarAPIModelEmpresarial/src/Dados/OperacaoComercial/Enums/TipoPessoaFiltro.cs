namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoPessoaFiltro {
        /// <summary>
        /// Same numbers as the TELVOZO filter, but int-backed rather than ushort.
        /// </summary>
        Todos = 0,
        Fisica = 1,
        Juridica = 2
    }
}
