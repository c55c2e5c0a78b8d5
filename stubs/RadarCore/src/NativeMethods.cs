// Stand-in for the native ERP core's entry points that the connection layer calls as
// NativeMethods.* (profiler, routine base and its module access objects, error data). Only the
// members the managed callers use, working on the stand-in's own layouts (NativeLayouts.cs).
using System.Runtime.InteropServices;

public static unsafe class NativeMethods
{
    // Texts kept by native records (UTF-16, allocated by the core).

    internal static IntPtr CopiaTexto(IntPtr texto)
    {
        return texto == IntPtr.Zero ? IntPtr.Zero : Marshal.StringToHGlobalUni(Marshal.PtrToStringUni(texto));
    }

    internal static void LiberaTexto(ref IntPtr texto)
    {
        if (texto != IntPtr.Zero)
        {
            Marshal.FreeHGlobal(texto);
            texto = IntPtr.Zero;
        }
    }

    // VALTANODadosDF_Erro

    public static VALTANODadosDF_Erro* VALTANODadosDF_Erro_New()
    {
        return NucleoRadar.@new<VALTANODadosDF_Erro>();
    }

    public static void VALTANODadosDF_Erro_Release(VALTANODadosDF_Erro* erro)
    {
        if (erro == null)
            return;
        NucleoRadar.ddto(erro);
        NativeMemory.Free(erro);
    }

    /// <summary>
    /// Sets the message; a message on an error without status marks it as an error (status -1).
    /// An empty message clears the error.
    /// </summary>
    public static void VALTANODadosDF_Erro_SetMensagem(VALTANODadosDF_Erro* erro, string mensagem)
    {
        NucleoRadar.ddto(erro);
        if (string.IsNullOrEmpty(mensagem))
            return;
        erro->m_hMensagem = Marshal.StringToHGlobalUni(mensagem);
        erro->m_nErro = -1;
    }

    public static string VALTANODadosDF_Erro_GetMensagem(VALTANODadosDF_Erro* erro)
    {
        return erro->m_hMensagem == IntPtr.Zero ? string.Empty : Marshal.PtrToStringUni(erro->m_hMensagem);
    }

    // IWKDF_Profiler / VALTANOProfilerEmpresa

    /// <summary>
    /// Opens a company profiler with one reference held by the caller. The company code is cut to
    /// the layout's size.
    /// </summary>
    public static VALTANOProfilerEmpresa* VALTANOProfilerEmpresa_New(string empresa, ulong usuario, ulong numeroSessao)
    {
        var profiler = NucleoRadar.@new<VALTANOProfilerEmpresa>();
        profiler->m_Base.m_nReferencias = 1;
        profiler->m_ullUsuario = usuario;
        profiler->m_ullNumeroSessao = numeroSessao;
        var texto = (empresa ?? string.Empty).AsSpan();
        if (texto.Length > VALTANOProfilerEmpresa.TamanhoEmpresa)
            texto = texto.Slice(0, VALTANOProfilerEmpresa.TamanhoEmpresa);
        texto.CopyTo(new Span<char>(profiler->m_szEmpresa, VALTANOProfilerEmpresa.TamanhoEmpresa));
        profiler->m_nTamanhoEmpresa = texto.Length;
        return profiler;
    }

    public static string VALTANOProfilerEmpresa_GetEmpresa(VALTANOProfilerEmpresa* profiler)
    {
        return new string(profiler->m_szEmpresa, 0, profiler->m_nTamanhoEmpresa);
    }

    public static ulong VALTANOProfilerEmpresa_GetUsuario(VALTANOProfilerEmpresa* profiler)
    {
        return profiler->m_ullUsuario;
    }

    public static ulong VALTANOProfilerEmpresa_GetNumeroSessao(VALTANOProfilerEmpresa* profiler)
    {
        return profiler->m_ullNumeroSessao;
    }

    public static void IWKDF_Profiler_AddRef(IWKDF_Profiler* profiler)
    {
        if (profiler != null)
            Interlocked.Increment(ref profiler->m_nReferencias);
    }

    /// <summary>Drops one reference; the last one frees the profiler.</summary>
    public static void IWKDF_Profiler_Release(IWKDF_Profiler* profiler)
    {
        if (profiler != null && Interlocked.Decrement(ref profiler->m_nReferencias) == 0)
            NativeMemory.Free(profiler);
    }

    // VALTANOBaseParaRotinas

    /// <summary>Opens a routine base on a profiler (it holds one reference to it).</summary>
    public static VALTANOBaseParaRotinas* VALTANOBaseParaRotinas_New(IWKDF_Profiler* profiler)
    {
        var rotinas = NucleoRadar.@new<VALTANOBaseParaRotinas>();
        IWKDF_Profiler_AddRef(profiler);
        rotinas->m_pProfiler = profiler;
        return rotinas;
    }

    /// <summary>Closes the routine base: its access objects and its profiler reference.</summary>
    public static void VALTANOBaseParaRotinas_Release(VALTANOBaseParaRotinas* rotinas)
    {
        if (rotinas == null)
            return;
        for (var i = 0; i < VALTANOBaseParaRotinas.QuantidadeAcessos; i++)
        {
            if (rotinas->m_pAcessos[i] != 0)
                NativeMemory.Free((void*)rotinas->m_pAcessos[i]);
        }
        IWKDF_Profiler_Release(rotinas->m_pProfiler);
        NativeMemory.Free(rotinas);
    }

    /// <summary>
    /// Access object of module slot <paramref name="modulo"/>, opened on first use and bound to the
    /// routine base's profiler. A closed (null) routine base has no access objects.
    /// </summary>
    private static T* Acesso<T>(VALTANOBaseParaRotinas* rotinas, int modulo) where T : unmanaged
    {
        if (rotinas == null)
            return null;
        if (rotinas->m_pAcessos[modulo] == 0)
        {
            var acesso = (VALTANOAcesso*)NativeMemory.AllocZeroed((nuint)Math.Max(sizeof(T), sizeof(VALTANOAcesso)));
            acesso->m_pProfiler = rotinas->m_pProfiler;
            acesso->m_nModulo = (ushort)modulo;
            rotinas->m_pAcessos[modulo] = (long)acesso;
        }
        return (T*)rotinas->m_pAcessos[modulo];
    }

    public static VALTANOAcessoCore* VALTANOBaseParaRotinas_GetAcessoCore(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoCore>(r, 0);
    public static VALTANOAcessoEmpresarial* VALTANOBaseParaRotinas_GetAcessoEmpresarial(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoEmpresarial>(r, 1);
    public static VALTANOAcessoContabil* VALTANOBaseParaRotinas_GetAcessoContabil(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoContabil>(r, 2);
    public static VALTANOAcessoConciliacao* VALTANOBaseParaRotinas_GetAcessoConciliacao(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoConciliacao>(r, 3);
    public static VALTANOAcessoProducaoBuffer* VALTANOBaseParaRotinas_GetAcessoProducao(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoProducaoBuffer>(r, 4);
    public static VALTANOAcessoCustosBuffer* VALTANOBaseParaRotinas_GetAcessoCustos(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoCustosBuffer>(r, 5);
    public static VALTANOAcessoQualidadeBuffer* VALTANOBaseParaRotinas_GetAcessoQualidade(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoQualidadeBuffer>(r, 6);
    public static VALTANOAcessoNFCeBuffer* VALTANOBaseParaRotinas_GetAcessoNFCe(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoNFCeBuffer>(r, 7);
    public static VALTANOAcessoComercial* VALTANOBaseParaRotinas_GetAcessoComercial(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoComercial>(r, 8);
    public static VALTANOAcessoEstoque* VALTANOBaseParaRotinas_GetAcessoEstoque(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoEstoque>(r, 9);
    public static VALTANOAcessoIntegracaoBuffer* VALTANOBaseParaRotinas_GetAcessoIntegracao(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoIntegracaoBuffer>(r, 10);
    public static VALTANOAcessoFinanceiro* VALTANOBaseParaRotinas_GetAcessoFinanceiro(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoFinanceiro>(r, 11);
    public static VALTANOAcessoGerenciador* VALTANOBaseParaRotinas_GetAcessoGerenciador(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoGerenciador>(r, 12);
    public static VALTANOAcessoManutencaoBuffer* VALTANOBaseParaRotinas_GetAcessoManutencao(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoManutencaoBuffer>(r, 13);
    public static VALTANOAcessoCompras* VALTANOBaseParaRotinas_GetAcessoCompras(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoCompras>(r, 14);
    public static VALTANOAcessoIRPJLalurBuffer* VALTANOBaseParaRotinas_GetAcessoIRPJLalur(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoIRPJLalurBuffer>(r, 15);
    public static VALTANOAcessoExecutivoBuffer* VALTANOBaseParaRotinas_GetAcessoExecutivo(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoExecutivoBuffer>(r, 16);
    public static VALTANOAcessoRVIBuffer* VALTANOBaseParaRotinas_GetAcessoRVI(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoRVIBuffer>(r, 17);
    public static VALTANOAcessoOrcamentoBuffer* VALTANOBaseParaRotinas_GetAcessoOrcamento(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoOrcamentoBuffer>(r, 18);
    public static VALTANOAcessoGED* VALTANOBaseParaRotinas_GetAcessoGED(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoGED>(r, 19);
    public static VALTANOAcessoINBuffer* VALTANOBaseParaRotinas_GetAcessoIN(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoINBuffer>(r, 20);
    public static VALTANOAcessoFolhaBuffer* VALTANOBaseParaRotinas_GetAcessoFolha(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoFolhaBuffer>(r, 21);
    public static VALTANOAcessoPontoBuffer* VALTANOBaseParaRotinas_GetAcessoPonto(VALTANOBaseParaRotinas* r) => Acesso<VALTANOAcessoPontoBuffer>(r, 22);

    // ATL.NativeBlock
    /// <summary>ATL.NativeBlock's Reset: frees the block that the handle holds and clears the handle.</summary>
    public static void NativeBlock_Reset(void* handle)
    {
        var bloco = (void**)handle;
        NativeMemory.Free(*bloco);
        *bloco = null;
    }

    // VALTANOString
    /// <summary>VALTANOString's Release: frees the text the string holds and clears it, as a block's Reset does.</summary>
    public static void VALTANOString_Release(void* value) => NativeBlock_Reset(value);
}
