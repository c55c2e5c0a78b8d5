namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    /// <summary>
    /// Backed by ushort like TELVOZO TipoPessoa, with the same two values.
    /// </summary>
    public enum TipoPessoaDto : ushort {
        Fisica = 1,
        Juridica = 2
    }
}
