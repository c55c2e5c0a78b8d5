namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoEstoqueLocalNf : ushort
    {
        /// <summary>
        /// Proprio is 0 and is what an unset field holds.
        /// </summary>
        Proprio = 0,
        EmPoderDeTerceiros = 1,
        DeTerceirosEmPoderDaEmpresa = 2,
    }
}
