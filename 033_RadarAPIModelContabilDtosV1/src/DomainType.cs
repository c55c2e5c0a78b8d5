namespace Radar.API.Model.Contabil
{
    /// <summary>
    /// Accounting record-type codes, in the 4000 range of Module.Contabil (4); 4000 itself marks
    /// invalid.
    /// </summary>
    public enum DomainType : uint
    {
        Invalido = 4000,
        LancamentoContabil = 4001,
    }
}
