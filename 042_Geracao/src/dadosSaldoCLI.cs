public class DadosSaldoTransacaoCLI
{
    /// <summary>
    /// The JSON key is "event", escaped with @.
    /// </summary>
    public string @event;
}

public class DadosSaldoDescricaoCLI
{
    public string shortened;
    public string complete;
}

/// <summary>
/// One balance line. Its sub-objects start non-null, as in DadosTransacaoCLI.
/// </summary>
public class DadosSaldoCLI
{
    public string type;
    public DadosSaldoTransacaoCLI date;
    public DadosSaldoDescricaoCLI literal;
    public DadosValorCLI amount;
    public DadosSaldoCLI()
    {
        date = new DadosSaldoTransacaoCLI();
        literal = new DadosSaldoDescricaoCLI();
        amount = new DadosValorCLI();
    }
}
