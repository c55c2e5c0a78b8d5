/*
 * Base class that owns a pointer to a native base object and hands out typed pointers to its
 * per-area access objects, one getter per area, each a direct native call on m_pWKBaseParaRotinas.
 * Its Dispose sends both paths to FreeNative, the explicit one via Cleanup, and then on to the
 * WKInicializadorNet base. Derived classes such as DomainRalviRia put their own release first:
 * their explicit Dispose runs their Cleanup, then this Dispose, then the base.
 */
using Radar.API.Core;
using System;

namespace Radar.API.Connection
{
    public partial class WKBaseParaRotinas : WKInicializadorNet, IWKBaseParaRotinas
    {
        /// <summary>
        /// Native object passed to every getter; the getters neither check it for null nor change
        /// it.
        /// </summary>
        private unsafe VALTANOBaseParaRotinas* m_pWKBaseParaRotinas;

        /// <summary>
        /// Explicit-disposal release; it does the same as the finalizer path.
        /// </summary>
        private void Cleanup()
        {
            FreeNative();
        }

        /// <summary>
        /// Pattern for every getter below: call into native code with the stored pointer, then
        /// GC.KeepAlive(this) so the object cannot be finalized, and FreeNative run, while the
        /// native call is still using m_pWKBaseParaRotinas. The keep-alive covers only this call;
        /// nothing here ties the returned pointer's lifetime to this object, so a caller holding it
        /// should keep this object alive as well.
        /// </summary>
        public virtual unsafe VALTANOAcessoCore* GetAcessoCore()
        {
            VALTANOAcessoCore* pAcessoCore = NativeMethods.VALTANOBaseParaRotinas_GetAcessoCore(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcessoCore;
        }

        /// <summary>
        /// Getters are virtual, so a derived class can override any one to supply its access
        /// pointer another way.
        /// </summary>
        public virtual unsafe VALTANOAcessoEmpresarial* GetAcessoEmpresarial()
        {
            VALTANOAcessoEmpresarial* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoEmpresarial(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoContabil* GetAcessoContabil()
        {
            VALTANOAcessoContabil* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoContabil(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoConciliacao* GetAcessoConciliacao()
        {
            VALTANOAcessoConciliacao* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoConciliacao(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        /// <summary>
        /// This and several getters below return Buffer-suffixed types; the call pattern is the
        /// same.
        /// </summary>
        public virtual unsafe VALTANOAcessoProducaoBuffer* GetAcessoProducao()
        {
            VALTANOAcessoProducaoBuffer* pAccProd = NativeMethods.VALTANOBaseParaRotinas_GetAcessoProducao(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAccProd;
        }

        public virtual unsafe VALTANOAcessoCustosBuffer* GetAcessoCustos()
        {
            // The variable name pAccProd repeats the one in GetAcessoProducao, but this calls the
            // Custos entry point.
            VALTANOAcessoCustosBuffer* pAccProd = NativeMethods.VALTANOBaseParaRotinas_GetAcessoCustos(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAccProd;
        }

        public virtual unsafe VALTANOAcessoQualidadeBuffer* GetAcessoQualidade()
        {
            VALTANOAcessoQualidadeBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoQualidade(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoNFCeBuffer* GetAcessoNFCe()
        {
            VALTANOAcessoNFCeBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoNFCe(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoComercial* GetAcessoComercial()
        {
            VALTANOAcessoComercial* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoComercial(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoEstoque* GetAcessoEstoque()
        {
            VALTANOAcessoEstoque* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoEstoque(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoIntegracaoBuffer* GetAcessoIntegracao()
        {
            VALTANOAcessoIntegracaoBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoIntegracao(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoFinanceiro* GetAcessoFinanceiro()
        {
            VALTANOAcessoFinanceiro* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoFinanceiro(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoGerenciador* GetAcessoGerenciador()
        {
            VALTANOAcessoGerenciador* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoGerenciador(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoManutencaoBuffer* GetAcessoManutencao()
        {
            VALTANOAcessoManutencaoBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoManutencao(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoCompras* GetAcessoCompras()
        {
            VALTANOAcessoCompras* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoCompras(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoIRPJLalurBuffer* GetAcessoIRPJLalur()
        {
            VALTANOAcessoIRPJLalurBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoIRPJLalur(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoExecutivoBuffer* GetAcessoExecutivo()
        {
            VALTANOAcessoExecutivoBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoExecutivo(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoRVIBuffer* GetAcessoRVI()
        {
            VALTANOAcessoRVIBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoRVI(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoOrcamentoBuffer* GetAcessoOrcamento()
        {
            VALTANOAcessoOrcamentoBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoOrcamento(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoGED* GetAcessoGED()
        {
            VALTANOAcessoGED* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoGED(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoINBuffer* GetAcessoIN()
        {
            VALTANOAcessoINBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoIN(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoFolhaBuffer* GetAcessoFolha()
        {
            VALTANOAcessoFolhaBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoFolha(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        public virtual unsafe VALTANOAcessoPontoBuffer* GetAcessoPonto()
        {
            VALTANOAcessoPontoBuffer* pAcc = NativeMethods.VALTANOBaseParaRotinas_GetAcessoPonto(m_pWKBaseParaRotinas);
            GC.KeepAlive(this);
            return pAcc;
        }

        /// <summary>
        /// Example: disposing a DomainRalviRia explicitly runs its Cleanup, then this method with
        /// true, which runs FreeNative via Cleanup and then WKInicializadorNet's Dispose(true); the
        /// finalizer path runs FreeNative at each level instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    // The finally ensures the base class disposes even if FreeNative throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    // The finalizer path calls FreeNative directly, skipping Cleanup.
                    FreeNative();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
