/// <summary>
/// Wraps a single contact name string, set by the constructor.
/// </summary>
public class DadosContatoMercosNet
{
    public string nome;

    public DadosContatoMercosNet(string sNomeContato){
        nome = sNomeContato;
	}
}
