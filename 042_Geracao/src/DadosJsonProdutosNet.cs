/*
 * Product category bodies. The derived type adds categoria_pai_id, and its unsafe constructor sets
 * that field from the given key after the base constructor has run with the record pointer.
 */
using Newtonsoft.Json;
using FenleZaIntegracaoSistemasTerceiros;

public partial class DadosJsonCategoriaProdutoSemCategoriaPaiNet
{
    public string nome;
}

public class DadosJsonCategoriaProdutoNet : DadosJsonCategoriaProdutoSemCategoriaPaiNet
{
    public unsafe DadosJsonCategoriaProdutoNet(VALTANODadosDF_Produto* dados, ulong uiChaveRegistroSistemaTerceiro) : base(dados)
    {
        categoria_pai_id = uiChaveRegistroSistemaTerceiro;
    }

    public ulong categoria_pai_id;
}
