/*
 * Slip body with interest and fine parts. Both parts start with tipo 3 and empty strings for valor
 * and data, so amounts and dates travel as text. The slip constructor sets pdf to the string
 * "true" and empties most texts. It leaves observacoes2 to observacoes4, juros and multa null, so
 * callers must create the interest and fine parts before filling them.
 */
using Newtonsoft.Json;

public class juros
{
    public int tipo;
    public string valor;
    public string data;

    public juros()
    {
        tipo = (int)3;
        valor = "";
        data = "";
    }

}

public class multa
{
    public int tipo;
    public string valor;
    public string data;

    public multa()
    {
        tipo = (int)3;
        valor = "";
        data = "";
    }
}
public class AtributosBoletoOfficialBankNet
{
    public string pdf;
    public string valor;
    public string vencimento;
    public string seuNumero;
    public string sacado;
    public string cpfcnpjSacado;
    public string observacoes;
    public string observacoes2;
    public string observacoes3;
    public string observacoes4;
    public string parcela;
    public juros juros;
    public multa multa;
    public string email;
    public string dataLimiteParaPagamento;

    public AtributosBoletoOfficialBankNet()
    {
        pdf = "true";
        valor = "";
        vencimento = "";
        seuNumero = "";
        sacado = "";
        cpfcnpjSacado = "";
        observacoes = "";
        parcela = "";
        email = "";
        dataLimiteParaPagamento = "";
    }

}
