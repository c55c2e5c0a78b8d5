/*
 * Calls operations of the Faturamento service through FaturamentoClient, each in the same retry
 * routine used for the receptor service. Each attempt sets process-wide ServicePointManager
 * options from base class fields, builds a binding and endpoint from m_sURI, makes one call on a
 * new client, and copies saved global values back from CVariaveisPublicasOriginais in finally.
 * Failures are retried up to m_iQuantidadeTentativas times with a 1000 ms pause, and the last one
 * is rethrown. Every method here calls the service on every attempt, with no m_WSDLDinamico check.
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
using NFSNFE;

class CWSDL_WKPORTAL_Faturamento : CWSDL_SEFAZ
{
    /// <summary>
    /// Nothing is set here, so m_ProtocoloDeSeguranca keeps whatever value the base class gives it,
    /// and each call copies that into ServicePointManager.SecurityProtocol.
    /// </summary>
    public CWSDL_WKPORTAL_Faturamento() : base()
    {
    }

    private void Cleanup()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        // Cleanup is empty, so disposing does only the base work; base.Dispose(true) is in
        // finally, so it runs even if Cleanup throws.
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
    /// Records one NFe usage entry through FaturamentoClient.GuardaUtilizacaoNFe and returns the
    /// service's answer, or rethrows the last failure once all attempts are used.
    /// </summary>
    public nflwcf.WKPortalFaturamento.ResultadoGuardaUtilizacaoNFe GuardaUtilizacaoNFe(
        nflwcf.WKPortalFaturamento.DadosUtilizacaoNFe DadosNFe)
    {
        // GUARDARFALSO comes back only when m_iQuantidadeTentativas is zero or less and the loop
        // never runs; otherwise a successful call replaces it or an exception leaves the method.
        nflwcf.WKPortalFaturamento.ResultadoGuardaUtilizacaoNFe returnValue = nflwcf.WKPortalFaturamento.ResultadoGuardaUtilizacaoNFe.GUARDARFALSO;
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
                        // Installed only when m_bIgnorar_ServerCertificate is set; the finally
                        // block resets the callback after every attempt either way.
                        ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
                    }
                    ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
                    ServicePointManager.Expect100Continue = this.m_Expect100Continue;
                    ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
                    ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
                    // There is no m_WSDLDinamico check here: the proxy, binding and client are
                    // built and the service is called on every attempt, whatever that flag holds.
                    CreateDefaultWebProxy();
                    System.ServiceModel.Channels.Binding b;
                    System.ServiceModel.EndpointAddress endpointAddress;
                    b = CreateServiceBinding(m_sURI);
                    endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                    nflwcf.WKPortalFaturamento.FaturamentoClient client;
                    client = new nflwcf.WKPortalFaturamento.FaturamentoClient(b, endpointAddress);

                    returnValue = client.GuardaUtilizacaoNFe(DadosNFe);

                    client = null;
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
    /// Reads the block status for the given parameters. returnValue starts as null, which is
    /// returned without any call when m_iQuantidadeTentativas is zero or less.
    /// </summary>
    public nflwcf.WKPortalFaturamento.StatusBloqueioNFe GetStatusBloqueioNFe(
        nflwcf.WKPortalFaturamento.ParametrosBloqueioNFe DadosNFe)
    {
        nflwcf.WKPortalFaturamento.StatusBloqueioNFe returnValue = null;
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
                    CreateDefaultWebProxy();
                    System.ServiceModel.Channels.Binding b;
                    System.ServiceModel.EndpointAddress endpointAddress;
                    b = CreateServiceBinding(m_sURI);
                    endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                    nflwcf.WKPortalFaturamento.FaturamentoClient client;
                    // A new client is built on each attempt from the binding and endpoint just
                    // made, so a retry does not reuse a channel that has already failed.
                    client = new nflwcf.WKPortalFaturamento.FaturamentoClient(b, endpointAddress);

                    returnValue = client.GetStatusBloqueioNFe(DadosNFe);

                    client = null;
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
    /// Asks for a ticket using the solicitation data; pDadosELFEmissaoNFeRetorno is handed by ref
    /// to the client call, so whatever that call assigns reaches the caller. The result starts at
    /// ERRO, which is returned without any call when no attempt runs.
    /// </summary>
    public nflwcf.WKPortalFaturamento.ResultadoGetTicketEmissaoNFeELF GetTicketEmissaoNFeELF(
        nflwcf.WKPortalFaturamento.DadosELFEmissaoNFeSolicitacao pDadosELFEmissaoNFeSolicitacao,
        ref nflwcf.WKPortalFaturamento.DadosELFEmissaoNFeRetorno pDadosELFEmissaoNFeRetorno)
    {
        nflwcf.WKPortalFaturamento.ResultadoGetTicketEmissaoNFeELF returnValue = nflwcf.WKPortalFaturamento.ResultadoGetTicketEmissaoNFeELF.ERRO;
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
                    CreateDefaultWebProxy();
                    System.ServiceModel.Channels.Binding b;
                    System.ServiceModel.EndpointAddress endpointAddress;
                    b = CreateServiceBinding(m_sURI);
                    endpointAddress = new System.ServiceModel.EndpointAddress(m_sURI);
                    nflwcf.WKPortalFaturamento.FaturamentoClient client;
                    client = new nflwcf.WKPortalFaturamento.FaturamentoClient(b, endpointAddress);

                    // The same solicitation object goes out on each retry, since nothing in the
                    // loop changes it between attempts.
                    returnValue = (nflwcf.WKPortalFaturamento.ResultadoGetTicketEmissaoNFeELF)client.GetTicketEmissaoNFeELF(pDadosELFEmissaoNFeSolicitacao, ref pDadosELFEmissaoNFeRetorno);

                    client = null;
                    isSuccess = true;
                    // ------------------------------------------------------------------------
                }
                catch (Exception ex)
                {
                    // The sleep runs before the finally block, so this attempt's settings stay
                    // applied during the 1000 ms pause and are applied again on the next pass.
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
        // Keeps the instance reachable until the attempts and restores have finished.
        GC.KeepAlive(this);
        return returnValue;
    }
}
