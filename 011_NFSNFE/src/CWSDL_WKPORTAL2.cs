/*
 * Wraps operations of a WCF receptor service, each in the same retry routine driven by fields of
 * the CWSDL_SEFAZ base. The routine sets process-wide ServicePointManager options, builds a
 * binding and endpoint from m_sURI, makes one call on a new ReceptorClient, and copies saved
 * global values back from CVariaveisPublicasOriginais in a finally block. A failed attempt is
 * retried up to m_iQuantidadeTentativas times with a pause between tries, and the last failure is
 * rethrown to the caller. When m_WSDLDinamico is set, no service call is made and each method
 * returns its starting value. The constructor sets the protocol used by every call to TLS 1.2.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Net;
using System.Net.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using nflwcf;
using WKPortal2 = nflwcf.WKPortal2;
using NFSNFE;

/// <summary>
/// All state used here (attempt count, URI, flags and ServicePointManager values) lives in fields
/// of CWSDL_SEFAZ, so one instance applies the same settings to every operation below.
/// </summary>
class CWSDL_WKPORTAL2 : CWSDL_SEFAZ
{
    /// <summary>
    /// Runs after the base constructor, so Tls12 replaces whatever value the base left in
    /// m_ProtocoloDeSeguranca; each method copies this field into
    /// ServicePointManager.SecurityProtocol before its call.
    /// </summary>
    public CWSDL_WKPORTAL2() : base()
    {
        m_ProtocoloDeSeguranca = SecurityProtocolType.Tls12;
    }

    /// <summary>
    /// Has no body, so disposing this class does nothing beyond the base class's disposal.
    /// </summary>
    private void Cleanup()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        // When disposing, Cleanup runs first and base.Dispose(true) sits in finally, so the base
        // is disposed even if Cleanup throws; on the finalizer path (disposing false) only the
        // base runs.
        if (disposing)
        {
            try
            {
                Cleanup();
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

    /// <summary>
    /// Sends one NFe data set, with the given username and password, through
    /// ReceptorClient.GuardaNFe and returns the service's ResultadoGuardaNFe, or rethrows the last
    /// failure once all attempts are used.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoGuardaNFe GuardaNFe(string username, string password, nflwcf.WKPortal2.DadosXmlNFe nfe)
    {
        // Starts at the default value of ResultadoGuardaNFe, which is what the caller gets when
        // m_WSDLDinamico is set or m_iQuantidadeTentativas is zero or less and no call happens.
        nflwcf.WKPortal2.ResultadoGuardaNFe returnValue = default;
        // Once true, later passes of the for loop skip the body, so the first successful attempt
        // ends the work even though the loop keeps counting up to m_iQuantidadeTentativas.
        bool isSuccess = false;
        // Example with m_iQuantidadeTentativas = 3: attempt 0 fails and sleeps 1 s, attempt 1
        // fails and sleeps 1 s, attempt 2 fails and, since 2 + 1 is not below 3, the exception is
        // rethrown after about 2 s of waiting.
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        // Installed only when m_bIgnorar_ServerCertificate is set; otherwise the
                        // callback already in place is used for this attempt. The finally block
                        // resets it either way.
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    // These ServicePointManager properties are process-wide, so while set they
                    // apply to every request the process makes, not only to this call.
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    // With m_WSDLDinamico set, this block is skipped, isSuccess is still set on
                    // the first pass, and the method returns its starting value without contacting
                    // the service.
                    if (!m_WSDLDinamico)
                    {
                        // Runs before the binding is built; the finally block resets
                        // WebRequest.DefaultWebProxy, so any default proxy set here lasts only for
                        // the current attempt.
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        // The binding and endpoint both come from m_sURI, and a new client is
                        // built on every attempt, so a retry starts on a fresh channel instead of
                        // the one that just failed.
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new WKPortal2.ReceptorClient(b, endpointAddress);

                        // Any exception from the call, whether from the transport or from the
                        // service, lands in the catch below and counts as one failed attempt.
                        returnValue = (nflwcf.WKPortal2.ResultadoGuardaNFe)client.GuardaNFe(username, password, nfe);
                        
                        client = null;
                    }
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    // The sleep runs while this attempt's settings are still applied, because
                    // catch runs before finally; the next pass applies them again anyway.
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        // On the last attempt the exception leaves the method, but the finally
                        // block still runs first and copies the saved global values back.
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    // Together with the callback reset just above, these copy the values held in
                    // CVariaveisPublicasOriginais back after every attempt, successful or failed,
                    // so later code in the process sees those values again.
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        // Keeps this instance reachable until the attempts and restores are over, so the garbage
        // collector cannot treat it as unreachable while a call is still using its fields.
        GC.KeepAlive(this);
        return returnValue;
    }

    /// <summary>
    /// Same retry routine as GuardaNFe, but forwards a cancellation data set to
    /// ReceptorClient.GuardaCancelamento; the reply uses the same ResultadoGuardaNFe type.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoGuardaNFe GuardaNFeCancelamento(string username, string password, nflwcf.WKPortal2.DadosXmlCancelamento nfeCancelamento)
    {
        // Returned unchanged as the default value when m_WSDLDinamico is set or no attempt runs.
        nflwcf.WKPortal2.ResultadoGuardaNFe returnValue = default;
        bool isSuccess = false;
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    if (!m_WSDLDinamico)
                    {
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new WKPortal2.ReceptorClient(b, endpointAddress);

                        // The same username, password and cancellation data go out on each retry,
                        // since nothing in the loop changes them between attempts.
                        returnValue = (nflwcf.WKPortal2.ResultadoGuardaNFe)client.GuardaCancelamento(username, password, nfeCancelamento);
                        
                        client = null;
                    }
                    // Reached only when the call returned without throwing, or when the service
                    // block was skipped.
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    // A failed attempt that is not the last waits 1000 ms before the next; with
                    // one attempt configured, the first failure is rethrown at once.
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        GC.KeepAlive(this);
        return returnValue;
    }

    /// <summary>
    /// Sends one event data set through ReceptorClient.GuardaEvento; unlike GuardaNFe and
    /// GuardaNFeCancelamento, no username or password is passed as an argument here.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoGuardaNFe GuardaEvento(nflwcf.WKPortal2.DadosEvento DadosEvento)
    {
        nflwcf.WKPortal2.ResultadoGuardaNFe returnValue = default;
        bool isSuccess = false;
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    if (!m_WSDLDinamico)
                    {
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);

                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new nflwcf.WKPortal2.ReceptorClient(b, endpointAddress);

                        // returnValue and isSuccess are set together on a completed call, so the
                        // value returned comes from the single attempt that succeeded.
                        returnValue = (nflwcf.WKPortal2.ResultadoGuardaNFe)client.GuardaEvento(DadosEvento);

                        client = null;
                    }
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    // Example with m_iQuantidadeTentativas = 2: the first failure sleeps 1000 ms,
                    // and the second is rethrown after the finally block restores the saved
                    // settings.
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        GC.KeepAlive(this);
        return returnValue;
    }

    /// <summary>
    /// Forwards a DadosInutilizacao set to ReceptorClient.GuardaInutilizacao, using the same global
    /// settings, retry and restore steps as the methods above.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoGuardaNFe GuardaInutilizacao(nflwcf.WKPortal2.DadosInutilizacao DadosInutilizacao)
    {
        nflwcf.WKPortal2.ResultadoGuardaNFe returnValue = default;
        bool isSuccess = false;
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    if (!m_WSDLDinamico)
                    {
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new WKPortal2.ReceptorClient(b, endpointAddress);

                        // Any exception thrown here skips isSuccess, so the loop makes another
                        // attempt while attempts remain.
                        returnValue = (nflwcf.WKPortal2.ResultadoGuardaNFe)client.GuardaInutilizacao(DadosInutilizacao);

                        client = null;
                    }
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        GC.KeepAlive(this);
        return returnValue;
    }

    /// <summary>
    /// Requests an audit report for the given data and returns a ResultadoRelatorioAuditoria; that
    /// stays at its default value when m_WSDLDinamico is set or no attempt runs.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoRelatorioAuditoria RelatorioAuditoriaNFe(nflwcf.WKPortal2.DadosRelatorioAuditoria dados)
    {
        nflwcf.WKPortal2.ResultadoRelatorioAuditoria returnValue = default;
        bool isSuccess = false;
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    if (!m_WSDLDinamico)
                    {
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new WKPortal2.ReceptorClient(b, endpointAddress);

                        // The audit data object is sent again as-is on each retry.
                        returnValue = (WKPortal2.ResultadoRelatorioAuditoria)client.RelatorioAuditoriaNFe(dados);

                        client = null;
                    }
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        // Rethrown only after m_iQuantidadeTentativas failed attempts; earlier
                        // failures are swallowed after their 1000 ms pause.
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        GC.KeepAlive(this);
        return returnValue;
    }
    /// <summary>
    /// Like RelatorioAuditoriaNFe, but passes iPart through to the service unchanged; no range
    /// check is made here, so any int value reaches the service.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoRelatorioAuditoria RelatorioAuditoriaNFePart(nflwcf.WKPortal2.DadosRelatorioAuditoria dados, int iPart)
    {
        nflwcf.WKPortal2.ResultadoRelatorioAuditoria returnValue = default;
        bool isSuccess = false;
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    if (!m_WSDLDinamico)
                    {
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new WKPortal2.ReceptorClient(b, endpointAddress);

                        // Each retry sends the same iPart, so a failed attempt asks for the same
                        // part again.
                        returnValue = (WKPortal2.ResultadoRelatorioAuditoria)client.RelatorioAuditoriaNFePart(dados, iPart);

                        client = null;
                    }
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        GC.KeepAlive(this);
        return returnValue;
    }

    /// <summary>
    /// Checks a login through ReceptorClient.ValidaLogin and returns its ResultadoGuardaNFe; Saida
    /// is handed by ref to the client call, so whatever that call assigns to it reaches the
    /// caller's variable.
    /// </summary>
    public nflwcf.WKPortal2.ResultadoGuardaNFe ValidaLogin(nflwcf.WKPortal2.DadosValidacaoEntrada Entrada, ref nflwcf.WKPortal2.DadosValidacaoSaida Saida)
    {
        // Starts at Erro instead of the default value, so Erro is what comes back when
        // m_WSDLDinamico is set or m_iQuantidadeTentativas is zero or less.
        nflwcf.WKPortal2.ResultadoGuardaNFe returnValue = nflwcf.WKPortal2.ResultadoGuardaNFe.Erro;
        bool isSuccess = false;
        for (int z = 0; z < m_iQuantidadeTentativas; z++)
        {
            if (!isSuccess)
            {
                try
                {
                    // ------------------------------------------------------------------------
                    if (m_bIgnorar_ServerCertificate)
                    {
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    if (!m_WSDLDinamico)
                    {
                        CreateDefaultWebProxy();
                        System.ServiceModel.Channels.Binding b;
                        System.ServiceModel.EndpointAddress endpointAddress;
                        b = CreateServiceBinding(m_sURI);
                        endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                        nflwcf.WKPortal2.ReceptorClient client;
                        client = new WKPortal2.ReceptorClient(b, endpointAddress);
                        returnValue = (WKPortal2.ResultadoGuardaNFe)client.ValidaLogin(Entrada, ref Saida);
                        
                        client = null;
                    }
                    // Set after a completed call, so later passes of the loop do nothing.
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    if (z + 1 < m_iQuantidadeTentativas)
                    {
                        // Waits only 100 ms between attempts, a tenth of the pause the other
                        // methods use; with 3 attempts that is about 0.2 s of waiting before the
                        // last failure is rethrown.
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                        throw ex;
                    }
                }
                finally
                {
                    // ------------------------------------------------------------------------
                    ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
                    ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
                    WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
                    // ------------------------------------------------------------------------
                }
            }
        }
        // Keeps the instance reachable until the call and the restores have finished.
        GC.KeepAlive(this);
        return returnValue;
    }
}
