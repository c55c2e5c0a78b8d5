namespace Radar.API.Model.Comercial.Dados.Pedido
{
    /// <summary>
    /// Lista de origens para liberacao de movimentos diversos
    /// </summary>
    public enum TipoMovimentoOrigemLiberacaoEstoquePedido : ushort
    {
        /// <summary>
        /// Nenhum is 0, what an unset field holds, and the values match the Nf enum.
        /// </summary>
        Nenhum = 0,
        OrdemDeProducao = 1,
        Pesagem = 2
    }
}
