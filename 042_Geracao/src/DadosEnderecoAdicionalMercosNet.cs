/// <summary>
/// Address record of strings, all null until assigned, since the constructor sets nothing.
/// </summary>
public class DadosEnderecoAdicionalMercosNet{
    public string cep;
    public string endereco;
    public string numero;
    public string complemento;
    public string bairro;
    public string cidade;
    public string estado;

    public DadosEnderecoAdicionalMercosNet() { }
}
