namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    /// <summary>
    /// Lista de origens para liberacao de movimentos diversos
    /// </summary>
    public enum TipoMovimentoOrigemLiberacaoEstoqueNfDto : ushort
    {
        /// <summary>
        /// Nenhum is 0, the unset default, and the values match the Nf enum.
        /// </summary>
        Nenhum = 0,
        OrdemDeProducao = 1,
        Pesagem = 2
    }
}
