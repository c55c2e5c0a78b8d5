/*
 * Calls three operations of a WCF billing service, each through the same retry loop. Every attempt
 * sets process-wide ServicePointManager options from inherited settings, builds a proxy and a
 * fresh FaturamentoClient on the inherited URI, and makes one call. Failures are retried after a
 * one-second pause until the last attempt, which rethrows. A finally block restores the saved
 * global values from CVariaveisPublicasOriginais after every attempt, so other code sees them
 * again between calls.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using nflwcf.WKPortalFaturamento2;
using NFSNFE;

internal class CWSDL_WKPORTAL_Faturamento2 : CWSDL_SEFAZ
{
	public CWSDL_WKPORTAL_Faturamento2()
	{
	}

	/// <summary>
	/// Has no body, so the disposing branch of Dispose comes down to the base call.
	/// </summary>
	private void LiberarRecursos()
	{
	}

	public nflwcf.WKPortalFaturamento2.ResultadoGuardaUtilizacaoNFe GuardaUtilizacaoNFe(nflwcf.WKPortalFaturamento2.DadosUtilizacaoNFe DadosNFe)
	{
		// Returned unchanged when m_iQuantidadeTentativas is zero, because the loop body then
		// never runs.
		nflwcf.WKPortalFaturamento2.ResultadoGuardaUtilizacaoNFe result = (nflwcf.WKPortalFaturamento2.ResultadoGuardaUtilizacaoNFe)1;
		bool bSucesso = false;
		int iTentativa = 0;
		// The int counter is compared with a uint, so both are widened to long before comparing.
		while (iTentativa < this.m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				// The callback is installed only when the flag is set; otherwise the current
				// global callback stays in force for this attempt.
				if (this.m_bIgnorar_ServerCertificate)
				{
					ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
				}
				// ServicePointManager settings are process-wide, so other threads' requests see
				// these values while the call runs.
				ServicePointManager.SecurityProtocol = this.m_ProtocoloDeSeguranca;
				ServicePointManager.Expect100Continue = this.m_Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
				this.CreateDefaultWebProxy();
				// A new client is built on every attempt, so no channel from a failed attempt is
				// reused.
				FaturamentoClient faturamentoClient = new FaturamentoClient(this.CreateServiceBinding(this.m_sURI), new EndpointAddress(this.m_sURI));
				result = faturamentoClient.GuardaUtilizacaoNFe(DadosNFe);
				faturamentoClient = null;
				bSucesso = true;
			}
			catch (Exception ex)
			{
				// With three attempts, failures at counter 0 and 1 sleep and retry, and a failure
				// at counter 2 gives 2 + 1 >= 3 and rethrows.
				if (checked(iTentativa + 1) >= this.m_iQuantidadeTentativas)
				{
					throw ex;
				}
				// Blocks the calling thread for 1000 ms between attempts.
				Thread.Sleep(1000);
			}
			finally
			{
				// Runs after success, retry and rethrow alike, putting back the callback,
				// Expect100Continue, the pool limits and the default proxy.
				ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
				ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
				WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
			}
			checked
			{
				iTentativa++;
			}
		}
		// Keeps this instance reachable until the loop has finished.
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// Same retry pattern as GuardaUtilizacaoNFe, except that zero attempts returns null.
	/// </summary>
	public nflwcf.WKPortalFaturamento2.StatusBloqueioNFe GetStatusBloqueioNFe(nflwcf.WKPortalFaturamento2.ParametrosBloqueioNFe DadosNFe)
	{
		nflwcf.WKPortalFaturamento2.StatusBloqueioNFe result = null;
		bool bSucesso = false;
		int iTentativa = 0;
		while (iTentativa < this.m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				if (this.m_bIgnorar_ServerCertificate)
				{
					ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
				}
				ServicePointManager.SecurityProtocol = this.m_ProtocoloDeSeguranca;
				ServicePointManager.Expect100Continue = this.m_Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
				this.CreateDefaultWebProxy();
				FaturamentoClient faturamentoClient = new FaturamentoClient(this.CreateServiceBinding(this.m_sURI), new EndpointAddress(this.m_sURI));
				result = faturamentoClient.GetStatusBloqueioNFe(DadosNFe);
				faturamentoClient = null;
				bSucesso = true;
			}
			catch (Exception ex)
			{
				if (checked(iTentativa + 1) >= this.m_iQuantidadeTentativas)
				{
					throw ex;
				}
				Thread.Sleep(1000);
			}
			finally
			{
				ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
				ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
				WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
			}
			checked
			{
				iTentativa++;
			}
		}
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// Same retry pattern; the ref argument goes straight to the client, so whatever the service
	/// call writes into it reaches the caller's variable.
	/// </summary>
	public nflwcf.WKPortalFaturamento2.ResultadoGetTicketEmissaoNFeELF GetTicketEmissaoNFeELF(nflwcf.WKPortalFaturamento2.DadosELFEmissaoNFeSolicitacao pDadosELFEmissaoNFeSolicitacao, ref nflwcf.WKPortalFaturamento2.DadosELFEmissaoNFeRetorno pDadosELFEmissaoNFeRetorno)
	{
		// With zero attempts, this default is returned and the ref argument is left untouched.
		nflwcf.WKPortalFaturamento2.ResultadoGetTicketEmissaoNFeELF resultado = (nflwcf.WKPortalFaturamento2.ResultadoGetTicketEmissaoNFeELF)1;
		bool bSucesso = false;
		int iTentativa = 0;
		while (iTentativa < this.m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				if (this.m_bIgnorar_ServerCertificate)
				{
					ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
				}
				ServicePointManager.SecurityProtocol = this.m_ProtocoloDeSeguranca;
				ServicePointManager.Expect100Continue = this.m_Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
				this.CreateDefaultWebProxy();
				FaturamentoClient faturamentoClient = new FaturamentoClient(this.CreateServiceBinding(this.m_sURI), new EndpointAddress(this.m_sURI));
				resultado = (nflwcf.WKPortalFaturamento2.ResultadoGetTicketEmissaoNFeELF)faturamentoClient.GetTicketEmissaoNFeELF(pDadosELFEmissaoNFeSolicitacao, ref pDadosELFEmissaoNFeRetorno);
				faturamentoClient = null;
				bSucesso = true;
			}
			catch (Exception ex)
			{
				if (checked(iTentativa + 1) >= this.m_iQuantidadeTentativas)
				{
					throw ex;
				}
				Thread.Sleep(1000);
			}
			finally
			{
				ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
				ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
				WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
			}
			checked
			{
				iTentativa++;
			}
		}
		GC.KeepAlive(this);
		return resultado;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.LiberarRecursos();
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
