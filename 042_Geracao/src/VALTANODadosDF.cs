using System.Runtime.InteropServices;

/// <summary>
/// IPI rate record of the ERP core: npr is the rate in hundredths of a percent.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct VALTANODadosDF_AliquotaIPI
{
    public int npr;
}

/// <summary>
/// Product record of the ERP core, as far as this assembly reads it: the name of the product's
/// category, a zero-terminated string.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public unsafe struct VALTANODadosDF_Produto
{
    public fixed char Categoria[61];
}

public partial class DadosJsonCategoriaProdutoSemCategoriaPaiNet
{
    /// <summary>
    /// The category takes the name of the product's category.
    /// </summary>
    public unsafe DadosJsonCategoriaProdutoSemCategoriaPaiNet(VALTANODadosDF_Produto* dados)
    {
        nome = new string(dados->Categoria);
    }
}
