namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    /// <summary>
    /// Int-backed twin of TELVOZO TipoPessoa with the same numbers; the names clash if both are
    /// imported.
    /// </summary>
    public enum TipoPessoa {
        Fisica = 1,
        Juridica = 2
    }
}
