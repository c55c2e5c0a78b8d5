/// <summary>
/// Holds one phone number string, null until assigned after construction.
/// </summary>
public class DadosTransportadoraTelefoneMercosNet
{
    public string numero;

    public DadosTransportadoraTelefoneMercosNet() { }
}
