/// <summary>
/// Kind of operation of a payment sent to the bank (AtributosPagamentoVBB.tipoOperacao).
/// </summary>
public enum eTipoOperacao
{
    mkPagamento
}
