/// <summary>
/// Internal class holding one name string passed to its constructor.
/// </summary>
class DadosRedeClientesMercosNet
{
    public string nome;   
    public DadosRedeClientesMercosNet(string nomeRede){
        nome=nomeRede;
    }   
}
