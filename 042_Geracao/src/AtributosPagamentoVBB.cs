/// <summary>
/// Starts at zero amount and operation mkPagamento, with the barcode and the TED, boleto and Pix
/// objects all null.
/// </summary>
public class AtributosPagamentoVBB {
	public decimal Valor;

	public eTipoOperacao tipoOperacao;

	public AtributosTedVBB ted;

	public AtributosBoletoVBB boleto;

	public AtributosPixVBB pix;

	public string CodigoDeBarras;

	public AtributosPagamentoVBB() {
		Valor = 0m;
		tipoOperacao = eTipoOperacao.mkPagamento;
		ted = null;
		boleto = null;
		pix = null;
		CodigoDeBarras = null;
	}
}
