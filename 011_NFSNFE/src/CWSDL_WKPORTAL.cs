/*
 * Calls operations of a Receptor WCF service, one public method per operation, each wrapped in the
 * same retry loop. On every attempt the method writes the inherited settings into the static
 * ServicePointManager and, if asked, installs Module1's certificate validation callback. It then
 * sets the default proxy, builds a binding and endpoint from m_sURI, and calls the ReceptorClient
 * operation. A finally block then writes back the callback, Expect100Continue, idle time,
 * service-point limit and default proxy held in NFSNFE.CVariaveisPublicasOriginais.
 * SecurityProtocol is not written back, so the protocol set here stays in effect after the call.
 * Because all of these are process-wide, other threads see them while a call is running.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using nflwcf.WKPortal;

internal class CWSDL_WKPORTAL : CWSDL_SEFAZ
{
    /// <summary>
    /// Narrows the inherited protocol set to TLS 1.2 alone. The flag and finally pair disposes the
    /// base part if the assignment throws, before the exception leaves the constructor.
    /// </summary>
    public CWSDL_WKPORTAL()
    {
        bool flag = false;

        try
        {
            m_ProtocoloDeSeguranca = SecurityProtocolType.Tls12;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                base.Dispose(true);
            }
        }
    }

    private void ReleasePortalResources()
    {
    }

    /// <summary>
    /// Sends an NFe with the given credentials and returns the service's result. On failure it
    /// retries up to m_iQuantidadeTentativas times with a 1-second pause between tries. For
    /// example, with 3 attempts: tries 0 and 1 fail and each sleeps 1 s, then try 2 fails and its
    /// exception is rethrown, about 2 s later. With zero attempts the loop never runs and the
    /// default result comes back without any request.
    /// </summary>
    public ResultadoGuardaNFe GuardaNFe(string username, string password, DadosXmlNFe nfe)
    {
        int tentativa;
        ReceptorClient cliente;

        ResultadoGuardaNFe resultado = default(ResultadoGuardaNFe);
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                // The callback is installed only for this attempt: the finally block always
                // replaces it with the stored one, whether or not this flag was set.
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback = 
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                // These static settings take effect for connections made after this point, so they
                // are written on every attempt, before the client is created.
                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                // In dynamic mode no request is built or sent, yet concluido still becomes true,
                // so the method returns the default result after one pass.
                if (!m_WSDLDinamico)
                {
                    // The proxy is set before the binding and client are built so that the
                    // binding's use of the default proxy can see it.
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.GuardaNFe(username, password, nfe);
                    cliente = null;
                }

                // Reached only when the call returned without throwing, which ends the loop after
                // the finally block runs.
                concluido = true;
            }
            catch (Exception ex)
            {
                // On the last allowed attempt the exception propagates to the caller, after the
                // finally block has written the settings back. Earlier failures are swallowed and
                // retried.
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                // Runs after success, after a swallowed failure and before a rethrow alike, so the
                // process-wide values are written back at the end of every attempt.
                ServicePointManager.ServerCertificateValidationCallback = 
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = 
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            // Counts attempts whether they succeeded or not; after a success the loop ends because
            // concluido is true.
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Same retry and write-back sequence as GuardaNFe, calling GuardaCancelamento with the
    /// credentials and cancellation data.
    /// </summary>
    public ResultadoGuardaNFe GuardaNFeCancelamento(string username, string password, DadosXmlCancelamento nfeCancelamento)
    {
        int tentativa;
        ReceptorClient cliente;

        ResultadoGuardaNFe resultado = default(ResultadoGuardaNFe);
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if (!m_WSDLDinamico)
                {
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.GuardaCancelamento(username, password, nfeCancelamento);
                    cliente = null;
                }

                concluido = true;
            }
            catch (Exception ex)
            {
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime =
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Same retry and write-back sequence as GuardaNFe, sending an event without separate
    /// credentials.
    /// </summary>
    public ResultadoGuardaNFe GuardaEvento(DadosEvento DadosEvento)
    {
        int tentativa;
        ReceptorClient cliente;

        ResultadoGuardaNFe resultado = default(ResultadoGuardaNFe);
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if (!m_WSDLDinamico)
                {
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.GuardaEvento(DadosEvento);
                    cliente = null;
                }

                concluido = true;
            }
            catch (Exception ex)
            {
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime =
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Same retry and write-back sequence as GuardaNFe, calling GuardaInutilizacao with the given
    /// data.
    /// </summary>
    public ResultadoGuardaNFe GuardaInutilizacao(DadosInutilizacao DadosInutilizacao)
    {
        int tentativa;
        ReceptorClient cliente;

        ResultadoGuardaNFe resultado = default(ResultadoGuardaNFe);
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if (!m_WSDLDinamico)
                {
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.GuardaInutilizacao(DadosInutilizacao);
                    cliente = null;
                }

                concluido = true;
            }
            catch (Exception ex)
            {
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime =
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Same retry loop as GuardaNFe, returning the service's audit-report result. In dynamic mode,
    /// or with zero attempts, the caller gets default(ResultadoRelatorioAuditoria).
    /// </summary>
    public ResultadoRelatorioAuditoria RelatorioAuditoriaNFe(DadosRelatorioAuditoria dados)
    {
        int tentativa;
        ReceptorClient cliente;

        var resultado = default(ResultadoRelatorioAuditoria);
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if (!m_WSDLDinamico)
                {
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.RelatorioAuditoriaNFe(dados);
                    cliente = null;
                }

                concluido = true;
            }
            catch (Exception ex)
            {
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime =
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Same as RelatorioAuditoriaNFe, passing iPart to the service unchanged.
    /// </summary>
    public ResultadoRelatorioAuditoria RelatorioAuditoriaNFePart(DadosRelatorioAuditoria dados, int iPart)
    {
        int tentativa;
        ReceptorClient cliente;

        var resultado = default(ResultadoRelatorioAuditoria);
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if (!m_WSDLDinamico)
                {
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.RelatorioAuditoriaNFePart(dados, iPart);
                    cliente = null;
                }

                concluido = true;
            }
            catch (Exception ex)
            {
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                System.Threading.Thread.Sleep(1000);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime =
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Validates a login with the same retry loop. The result starts at ResultadoGuardaNFe.Erro
    /// instead of the default value, so dynamic mode or zero attempts returns Erro. Saida is passed
    /// by reference to the service call, which may fill it.
    /// </summary>
    public ResultadoGuardaNFe ValidaLogin(DadosValidacaoEntrada Entrada, ref DadosValidacaoSaida Saida)
    {
        int tentativa;
        ReceptorClient cliente;

        var resultado = ResultadoGuardaNFe.Erro;
        bool concluido = false;
        tentativa = 0;

        while (tentativa < m_iQuantidadeTentativas && !concluido)
        {
            try
            {
                if (m_bIgnorar_ServerCertificate)
                {
                    ServicePointManager.ServerCertificateValidationCallback =
                        new System.Net.Security.RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                }

                ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                ServicePointManager.Expect100Continue = m_Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = m_MaxServicePoints;

                if (!m_WSDLDinamico)
                {
                    CreateDefaultWebProxy();
                    Binding binding = CreateServiceBinding(m_sURI);
                    EndpointAddress endereco = new EndpointAddress(m_sURI);
                    cliente = new ReceptorClient(binding, endereco);
                    resultado = cliente.ValidaLogin(Entrada, ref Saida);
                    cliente = null;
                }

                concluido = true;
            }
            catch (Exception ex)
            {
                if (tentativa + 1 >= m_iQuantidadeTentativas)
                {
                    throw ex;
                }
                // The pause between login attempts is 100 ms, shorter than the 1-second pause in
                // the other operations. For example, 3 attempts that all fail take about 200 ms of
                // waiting before the rethrow.
                System.Threading.Thread.Sleep(100);
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    NFSNFE.CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                ServicePointManager.Expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
                ServicePointManager.MaxServicePointIdleTime =
                    NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                ServicePointManager.MaxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
                WebRequest.DefaultWebProxy = NFSNFE.CVariaveisPublicasOriginais.DefaultWebProxy;
            }
            tentativa = tentativa + 1;
        }
        GC.KeepAlive(this);
        return resultado;
    }

    /// <summary>
    /// Releases this class's resources first, then runs the base cleanup in a finally block so it
    /// still happens if the release throws. The non-disposing path goes straight to the base.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleasePortalResources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
