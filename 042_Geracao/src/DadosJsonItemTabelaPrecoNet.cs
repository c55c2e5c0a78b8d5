/// <summary>
/// Ties a price to a table id and a product id.
/// </summary>
public class DadosJsonItemTabelaPrecoNet{
    public double preco;
    public ulong tabela_id;
    public ulong produto_id;
}
