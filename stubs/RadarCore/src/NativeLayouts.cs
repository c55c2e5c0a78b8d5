// Stand-in for the native ERP core's record layouts that the connection layer (013, 015, 020)
// names by pointer. The real core is a native library that is not in the repository; these are
// the stand-in's own layouts, laid out so that the managed callers work, not copies of the real ones.
using System.Runtime.InteropServices;

/// <summary>
/// Record identifier (8 bytes). Stand-in layout: bits 0-31 the pointer (record number), bits 32-55
/// the composite key, bits 56-63 the module of the composite key.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct REG_WKDMC
{
    public ulong m_ullId;

    public enum MOVIMENTOS_DMC : byte
    {
        eNenhum = 0,
    }
}

/// <summary>
/// Error data: a status code (nonzero means error) and a handle to the message text.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct VALTANODadosDF_Erro
{
    public int m_nErro;
    public IntPtr m_hMensagem;
}

/// <summary>
/// Base profiler interface: reference counted; every profiler starts with it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct IWKDF_Profiler
{
    public int m_nReferencias;
}

/// <summary>
/// Company profiler: company code, user and session of one sign-in.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct VALTANOProfilerEmpresa
{
    public const int TamanhoEmpresa = 64;

    public IWKDF_Profiler m_Base;
    public ulong m_ullUsuario;
    public ulong m_ullNumeroSessao;
    public int m_nTamanhoEmpresa;
    public fixed char m_szEmpresa[TamanhoEmpresa];
}

/// <summary>
/// Access object of one module of the core, bound to the profiler it was opened with.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct VALTANOAcesso
{
    public IWKDF_Profiler* m_pProfiler;
    public ushort m_nModulo;
}

[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoCore { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoEmpresarial { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoContabil { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoConciliacao { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoProducaoBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoCustosBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoQualidadeBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoNFCeBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoComercial { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoEstoque { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoIntegracaoBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoFinanceiro { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoGerenciador { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoManutencaoBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoCompras { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoIRPJLalurBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoExecutivoBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoRVIBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoOrcamentoBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoGED { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoINBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoFolhaBuffer { public VALTANOAcesso m_Acesso; }
[StructLayout(LayoutKind.Sequential)] public struct VALTANOAcessoPontoBuffer { public VALTANOAcesso m_Acesso; }

/// <summary>
/// Routine base: the profiler and one access object per module, opened on first use.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct VALTANOBaseParaRotinas
{
    public const int QuantidadeAcessos = 23;

    public IWKDF_Profiler* m_pProfiler;
    public fixed long m_pAcessos[QuantidadeAcessos];
}

/// <summary>
/// Unique key of a record, handed to a domain's CanWrite before the core writes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct VALTANODadosCR_UniqueKey
{
    public REG_WKDMC m_Id;
}

/// <summary>
/// Native form of a record (only its identifier in the stand-in).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct TWKBaseParaDados
{
    public REG_WKDMC m_Id;
}

/// <summary>
/// Native data handlers of some record kinds (filial, motorista, operação comercial, veículo); the stand-in converts records
/// itself, so these only carry the owner's domain type.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct CDFTrataDadosFilial { public uint m_ulTipo; }
[StructLayout(LayoutKind.Sequential)] public struct CDFTrataDadosMotorista { public uint m_ulTipo; }
[StructLayout(LayoutKind.Sequential)] public struct CDFTrataDadosOperacaoComercial { public uint m_ulTipo; }
[StructLayout(LayoutKind.Sequential)] public struct CDFTrataDadosVeiculo { public uint m_ulTipo; }

/// <summary>
/// Date (day/month/year). Stand-in layout: one uint, (year &lt;&lt; 9) | (month &lt;&lt; 5) | day;
/// 0 is the empty date.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct REG_WKDMA
{
    public uint m_ulData;
}

/// <summary>
/// Month/year. Stand-in layout: one uint, (year &lt;&lt; 4) | month; 0 is the empty month.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
public struct REG_WKMA
{
    public uint m_ulMesAno;
}

/// <summary>
/// RalviRia (custom registry) record of the core and its data handler; opaque to the managed side.
/// </summary>
[StructLayout(LayoutKind.Sequential)] public struct VALTANODadosDF_RalviRia { public REG_WKDMC m_Id; }
[StructLayout(LayoutKind.Sequential)] public struct CDFTrataDadosRalviRia { public uint m_ulTipo; }
