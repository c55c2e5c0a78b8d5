/*
 * Declares the contracts for managed code that works with data held in unmanaged memory: a session
 * context of company, user and session number, pointer accessors to per-area access structures, a
 * generic read, write, delete and find contract for one data type, and the exception used to
 * report error codes. IWKDomain<T> extends IWKBaseParaRotinas, which extends IWKInicializadorNet,
 * which extends IWKProfilerEmpresa, so a domain implementation must supply every accessor,
 * initializer and profiler member. Members that take or return pointers are unsafe, so callers
 * need an unsafe context.
 */
using System;
using System.Net;
using Radar.API.Model.Core;

namespace Radar.API.Connection
{
    public interface IWKInicializadorNet : IWKProfilerEmpresa
    {
        /// <summary>
        /// User and session are UInt32 here but UInt64 in the profiler setters and getters, so a
        /// value from GetUsuario or GetNumeroSessao may not fit this overload.
        /// </summary>
        int Inicializa(string empresa, UInt32 usuario, UInt32 numeroSessao);
        int Inicializa(IWKProfilerEmpresa profiler);
        unsafe int Inicializa(IWKDF_Profiler* pIProfiler);
        int Finaliza();
    }

    public interface IWKProfilerEmpresa
    {
        unsafe IWKDF_Profiler* GetIWKDF_Profiler();
        void SetProfiler(string empresa, UInt64 usuario, UInt64 numeroSessao);
        void SetProfiler(IWKProfilerEmpresa profiler);
        unsafe void SetProfiler(IWKDF_Profiler* pIProfiler);

        String GetEmpresa();
        UInt64 GetUsuario();
        UInt64 GetNumeroSessao();
    }

    public interface IWKBaseParaRotinas : IWKInicializadorNet
    {
        unsafe VALTANOAcessoCore* GetAcessoCore();
        unsafe VALTANOAcessoEmpresarial* GetAcessoEmpresarial();
        unsafe VALTANOAcessoContabil* GetAcessoContabil();
        unsafe VALTANOAcessoConciliacao* GetAcessoConciliacao();
        unsafe VALTANOAcessoProducaoBuffer* GetAcessoProducao();
        unsafe VALTANOAcessoCustosBuffer* GetAcessoCustos();
        unsafe VALTANOAcessoQualidadeBuffer* GetAcessoQualidade();
        unsafe VALTANOAcessoNFCeBuffer* GetAcessoNFCe();
        unsafe VALTANOAcessoComercial* GetAcessoComercial();
        unsafe VALTANOAcessoEstoque* GetAcessoEstoque();
        unsafe VALTANOAcessoIntegracaoBuffer* GetAcessoIntegracao();
        unsafe VALTANOAcessoFinanceiro* GetAcessoFinanceiro();
        unsafe VALTANOAcessoGerenciador* GetAcessoGerenciador();
        unsafe VALTANOAcessoManutencaoBuffer* GetAcessoManutencao();
        unsafe VALTANOAcessoCompras* GetAcessoCompras();
        unsafe VALTANOAcessoIRPJLalurBuffer* GetAcessoIRPJLalur();
        unsafe VALTANOAcessoExecutivoBuffer* GetAcessoExecutivo();
        unsafe VALTANOAcessoRVIBuffer* GetAcessoRVI();
        unsafe VALTANOAcessoOrcamentoBuffer* GetAcessoOrcamento();
        unsafe VALTANOAcessoGED* GetAcessoGED();
        unsafe VALTANOAcessoINBuffer* GetAcessoIN();
        unsafe VALTANOAcessoFolhaBuffer* GetAcessoFolha();
        unsafe VALTANOAcessoPontoBuffer* GetAcessoPonto();
    }

    /// <summary>
    /// The constraint is self-referencing: T must implement IWKBaseParaDados of itself.
    /// </summary>
    public interface IWKDomain<T> : IWKBaseParaRotinas where T : IWKBaseParaDados<T>
    {
        /// <summary>
        /// Passed by ref, so an implementation may replace the caller's array or value.
        /// </summary>
        void Write(ref T[] vecData);
        void Write(ref T data);
        /// <summary>
        /// The only read overload that takes a list of fields.
        /// </summary>
        T[] Read(WKDMC[] vecId, string[] fields);
        T[] Read(UInt64[] vecId);
        T[] Read(String[] vecId);
        T Read(WKDMC id);
        T Read(UInt64 id);
        T Read(String id);
        void Delete(WKDMC[] vecId);
        void Delete(UInt64[] vecId);
        void Delete(String[] vecId);
        void Delete(String id);
        void Delete(UInt64 id);
        void Delete(WKDMC id);
        T[] Find(WKBaseFiltro filtro);
        /// <summary>
        /// Returns just the matching ids, where Find returns whole objects.
        /// </summary>
        WKDMC[] FindIds(WKBaseFiltro filtro);
        unsafe WKDadosErro CanWrite(VALTANODadosCR_UniqueKey* pDataUniqueKey, TWKBaseParaDados* pDataCpp);
        WKDadosErro CanDelete(WKDMC id);
        void SetCurrentReadLevel(int currentReadLevel);
    }

    public class WKAPIException : Exception
    {
        /// <summary>
        /// HTTP status to report with this error; 500 unless whoever throws it assigns another.
        /// </summary>
        public HttpStatusCode StatusCode = HttpStatusCode.InternalServerError;

        /// <summary>
        /// Leaves HResult at the Exception default and StatusCode at 500.
        /// </summary>
        public WKAPIException()
        {
        }

        /// <summary>
        /// The code is the core's error code, reported as the exception's HResult.
        /// </summary>
        public WKAPIException(int codigoErro)
            : this(codigoErro, $"Erro {codigoErro} no acesso aos dados.")
        {
        }

        public WKAPIException(int codigoErro, string mensagem)
            : base(mensagem)
        {
            // Setting HResult lets catch blocks read the error code without casting to this type.
            HResult = codigoErro;
        }
    }

}
