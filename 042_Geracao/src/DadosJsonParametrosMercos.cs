/*
 * Per-branch settings mapped from JSON by field name. Each Codigo_Filial pairs with one settings
 * object, and every setting, including Desconsiderar_Politicas_Desconto, arrives as a string.
 */
using Newtonsoft.Json;

public class DadosJsonParametrosFilialMercos
{
    public string Company_Token;
    
    public string Categoria_Produtos;

    public string Codigo_Operacao_Comercial;

    public string TipoEstoque;

    public string Codigo_Local_Estocagem;

    public string Tabela_Precos;

    public string Condicoes_Pagamento;

    public string Desconsiderar_Politicas_Desconto;
}

public class DadosJsonParametrosMercos
{
    public string Codigo_Filial;

    public DadosJsonParametrosFilialMercos Dados;
}
