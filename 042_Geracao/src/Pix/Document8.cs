/*
 * Three classes model a Pix transfer: a request holding an id, text amount, description, payer and
 * recipient. The request constructor creates both parts and sets its strings to empty.
 */
namespace Pix{

public class PagamentoBradescoPixPagador{
    public string tipoChave;
    public string agencia;
    public string conta;
    
    public PagamentoBradescoPixPagador(){
        tipoChave = "";
        agencia = "";
        conta = "";
	}
}

/// <summary>
/// Has no constructor, so unlike the payer its strings start null.
/// </summary>
public class PagamentoBradescoPixRecebedor{
    public string cpfCnpj;
    public string tipoChave;
    public string tipoConta;
    public string chavePix;
    public string ispb;
    public string agencia;
    public string conta;
    public string digitoConta;
    public string banco;
    public string nomeFavorecido;
}

public class PagamentoBradescoPix{
    public string idtransacao;
    public PagamentoBradescoPixPagador pagador;
    public PagamentoBradescoPixRecebedor recebedor;
    /// <summary>
    /// Amount kept as text, not as a number.
    /// </summary>
    public string valor;
    public string descricao;
    public PagamentoBradescoPix(){
        idtransacao = "";
        pagador = new PagamentoBradescoPixPagador();
        valor = "";
		recebedor = new PagamentoBradescoPixRecebedor();
		descricao = "";
    }
}

}
