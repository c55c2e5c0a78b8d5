/// <summary>
/// Holds one phone number string; the empty constructor leaves it null.
/// </summary>
public class DadosTelefoneMercosNet
{
    public string numero;   

	public DadosTelefoneMercosNet(string sNumeroTelefone) {
        numero = sNumeroTelefone;
	}

	public DadosTelefoneMercosNet() { }
}
