/// <summary>
/// Describes one transaction with its dates, description, signed amount, counterpart account and
/// origin, built from small string-only classes. The amount is a double with a currency string.
/// DadosTransacaoCLI builds every nested object in its constructor, so reading, for example,
/// counterpart.name never hits a null object when JSON leaves that part out.
/// </summary>
public class DadosValorCLI
{
    public double value;
    public string currency;
}


public class DadosTransacaoDataCLI
{
    /// <summary>
    /// The @ prefix lets the keyword event serve as a field name that Newtonsoft.Json matches to
    /// the key "event".
    /// </summary>
    public string @event;
    public string accounting;
}

public class DadosTransacaoDescricaoCLI
{
    public string code;
    public string shortened;
    public string complete;
}

public class DadosTransacaoDestinatarioCLI
{
    public string type;
    public string ispb;
    public string agency;
    public string account;
    public string digit;
    public string name;
    public string institution;
    public string document;
    public string type_person;
}

public class DadosTransacaoRemetenteCLI
{
    public string identifier;
    public string type;
    public string operation;
    public string channel;
    public string complement;
}

public class DadosTransacaoCLI
{
    public string id;
    public string type;
    public string operation;
    /// <summary>
    /// A bool that stays false when the key is absent.
    /// </summary>
    public bool reversal;
    public DadosTransacaoDataCLI date;
    public DadosTransacaoDescricaoCLI literal;
    public DadosValorCLI amount;
    public DadosTransacaoDestinatarioCLI counterpart;
    public DadosTransacaoRemetenteCLI origin;

    /// <summary>
    /// Creating the nested objects here lets partial responses be read without null checks on date,
    /// literal, amount, counterpart and origin.
    /// </summary>
    public DadosTransacaoCLI()
    {
        date = new DadosTransacaoDataCLI();
        literal = new DadosTransacaoDescricaoCLI();
        amount = new DadosValorCLI();
        counterpart = new DadosTransacaoDestinatarioCLI();
        origin = new DadosTransacaoRemetenteCLI();
    }
}
