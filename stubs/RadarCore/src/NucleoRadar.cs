// Stand-in for the native ERP core's entry points that the connection layer's managed classes
// (WKDMC, WKDadosErro) call through the C++/CLI module class Module1 (013 hands them on here). Only the members those
// callers use, working on the stand-in's own layouts (NativeLayouts.cs).
using System.Runtime.InteropServices;

public static unsafe class NucleoRadar
{
    private const ulong MascaraPonteiro = 0xFFFFFFFFUL;
    private const ulong MascaraChave = 0x00FFFFFFUL;

    /// <summary>Frees a block the core allocated (the size is the caller's record size).</summary>
    public static void delete(void* bloco, ulong tamanho)
    {
        NativeMemory.Free(bloco);
    }

    /// <summary>Allocates a zeroed record of the given layout.</summary>
    public static T* @new<T>() where T : unmanaged
    {
        return (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
    }

    // REG_WKDMC

    /// <summary>SetId: stores the whole identifier.</summary>
    public static void ddrv(REG_WKDMC* reg, ulong id)
    {
        reg->m_ullId = id;
    }

    /// <summary>GetId.</summary>
    public static ulong ddru(REG_WKDMC* reg)
    {
        return reg->m_ullId;
    }

    /// <summary>SetPonteiro: replaces the pointer part, keeps the composite key.</summary>
    public static void ddsa(REG_WKDMC* reg, uint ponteiro)
    {
        reg->m_ullId = (reg->m_ullId & ~MascaraPonteiro) | ponteiro;
    }

    /// <summary>GetPonteiro.</summary>
    public static uint ddrx(REG_WKDMC* reg)
    {
        return (uint)(reg->m_ullId & MascaraPonteiro);
    }

    /// <summary>GetChaveComposta.</summary>
    public static uint ddrw(REG_WKDMC* reg)
    {
        return (uint)((reg->m_ullId >> 32) & MascaraChave);
    }

    /// <summary>SetChaveComposta: replaces the composite key part; returns the same record.</summary>
    public static REG_WKDMC* ddry(REG_WKDMC* reg, uint chaveComposta)
    {
        reg->m_ullId = (reg->m_ullId & ~(MascaraChave << 32)) | ((chaveComposta & MascaraChave) << 32);
        return reg;
    }

    /// <summary>SetModulo of the composite key.</summary>
    public static void ddrz(REG_WKDMC* reg, REG_WKDMC.MOVIMENTOS_DMC modulo)
    {
        reg->m_ullId = (reg->m_ullId & ~(0xFFUL << 56)) | ((ulong)modulo << 56);
    }

    /// <summary>EhValido: an identifier is valid when it points at a record.</summary>
    public static bool ddrt(REG_WKDMC* reg)
    {
        return (reg->m_ullId & MascaraPonteiro) != 0;
    }

    // VALTANODadosDF_Erro

    /// <summary>LimpaErro: no status, no message.</summary>
    public static void ddto(VALTANODadosDF_Erro* erro)
    {
        erro->m_nErro = 0;
        NativeMethods.LiberaTexto(ref erro->m_hMensagem);
    }

    /// <summary>SetErro: copies status and message of another error.</summary>
    public static void ddso(VALTANODadosDF_Erro* erro, VALTANODadosDF_Erro* origem)
    {
        if (erro == origem)
            return;
        ddto(erro);
        if (origem == null)
            return;
        erro->m_nErro = origem->m_nErro;
        erro->m_hMensagem = NativeMethods.CopiaTexto(origem->m_hMensagem);
    }

    /// <summary>Status of the error (0 = none).</summary>
    public static int ddta(VALTANODadosDF_Erro* erro)
    {
        return erro->m_nErro;
    }

    // REG_WKDMA / REG_WKMA

    public static void SetDiaMesAno(REG_WKDMA* reg, int dia, int mes, int ano)
    {
        reg->m_ulData = ((uint)ano << 9) | ((uint)mes << 5) | (uint)dia;
    }

    public static int GetDia(REG_WKDMA* reg) => (int)(reg->m_ulData & 0x1F);

    public static int GetMes(REG_WKDMA* reg) => (int)((reg->m_ulData >> 5) & 0x0F);

    public static int GetAno(REG_WKDMA* reg) => (int)(reg->m_ulData >> 9);

    public static void SetMesAno(REG_WKMA* reg, int mes, int ano)
    {
        reg->m_ulMesAno = ((uint)ano << 4) | (uint)mes;
    }

    public static int GetMes(REG_WKMA* reg) => (int)(reg->m_ulMesAno & 0x0F);

    public static int GetAno(REG_WKMA* reg) => (int)(reg->m_ulMesAno >> 4);
}
