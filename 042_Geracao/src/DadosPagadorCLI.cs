/// <summary>
/// Payer account record; the constructor sets all six strings to empty rather than null, so fresh
/// instances carry no nulls.
/// </summary>
public class DadosPagadorCLI{
    public string tipo_conta;
    public string agencia;
    public string conta;
    public string tipo_pessoa;
    public string documento;
    public string modulo_sispag;
    
    public DadosPagadorCLI()
    {
    tipo_conta = "";
    agencia = "";
    conta = "";
    tipo_pessoa = "";
    documento = "";
    modulo_sispag = "";
    }
}
