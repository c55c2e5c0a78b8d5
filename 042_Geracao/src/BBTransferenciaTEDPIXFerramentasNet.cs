/// <summary>
/// Plain holders for a transfer's account data, a slip's typeable line and a Pix key. Each
/// constructor fills the strings with empty text and the numbers with zero, so no string field
/// starts out null.
/// </summary>
public class AtributosTedVBB
{
    public string CodigoAgencia;
    public string NumeroConta;
    public string Nome;
    public string Documento;
    public int CodigoBanco;
    public int DigitoConta;
    public int DigitoAgencia;

    public AtributosTedVBB()
    {
        CodigoAgencia = string.Empty;
        NumeroConta = string.Empty;
        Nome = string.Empty;
        Documento = string.Empty;
        CodigoBanco = 0;
        DigitoConta = 0;
        DigitoAgencia = 0;
    }
}

public class AtributosBoletoVBB
{
    public string LinhaDigitavel;

    public AtributosBoletoVBB()
    {
        LinhaDigitavel = string.Empty;
    }
}

public class AtributosPixVBB
{
    public string Chave;
    public eTipoChave TipoChave;
    
    public AtributosPixVBB()
    {
        Chave = string.Empty;
        // A new key defaults to the Cnpj kind, so a caller with any other kind of key must set
        // TipoChave as well as Chave.
        TipoChave = eTipoChave.Cnpj;
    }
}
