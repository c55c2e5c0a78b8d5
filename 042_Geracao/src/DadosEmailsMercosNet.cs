/// <summary>
/// Holds one email string; the parameterless constructor leaves it null.
/// </summary>
public class DadosEmailsMercosNet
{
    public string email;   

	public DadosEmailsMercosNet(string sEmail) {
		email = sEmail;
	}

    public DadosEmailsMercosNet() { }
}
