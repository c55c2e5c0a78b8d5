/*
 * Sends XML requests to a web service over HTTPS, using a client certificate and an optional
 * proxy, and returns the first Reinf element of the XML reply. RecepcaoLote posts an event batch
 * either as raw XML or inside a SOAP envelope. Consulta posts a query inside a SOAP envelope.
 * ConsultaAssincrono sends a GET with no body. All three read their URI, timeout, certificate,
 * proxy and retry settings from fields inherited from CWSDL_SEFAZ. They set process-wide
 * ServicePointManager values on every attempt and put most of them back from
 * CVariaveisPublicasOriginais in a finally block, retrying failed attempts one second apart.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using NFSNFE;

/// <summary>
/// Holds no state of its own; every setting it uses is an inherited field that must be filled
/// before a request method is called.
/// </summary>
internal class CWSDL_EFDREINF : CWSDL_SEFAZ
{
	public CWSDL_EFDREINF()
	{
	}

	private void LiberarRecursos()
	{
	}

	/// <summary>
	/// With bRequisicaoRest true, the batch is posted as it is with XML content types; otherwise it
	/// is wrapped in a SOAP ReceberLoteEventos envelope. Either way the result is the outer XML of
	/// the first Reinf element in the reply.
	/// </summary>
	public string RecepcaoLote(string envioLoteEventos, [MarshalAs(UnmanagedType.U1)] bool bRequisicaoRest)
	{
		bool bSucesso = false;
		int iTentativa = 0;
		string result;
		// Only a count of zero or less skips the loop and reaches the null return, because the
		// last failing attempt rethrows. With a count of 3, attempts 0 and 1 fail and sleep, and
		// attempt 2 rethrows since 2+1 >= 3.
		while (iTentativa < this.m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				// ServicePointManager settings are global to the process, so they affect any other
				// request made while this one runs, until the finally block restores them.
				if (this.m_bIgnorar_ServerCertificate)
				{
					ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
				}
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				ServicePointManager.Expect100Continue = this.m_Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
				ServicePointManager.DefaultConnectionLimit = 1000;
				// The request is built afresh on each attempt, because a used HttpWebRequest
				// cannot be sent again.
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(this.m_sURI);
				if (bRequisicaoRest)
				{
					httpWebRequest.ContentType = "application/xml";
					httpWebRequest.Accept = "application/xml";
				}
				else
				{
					httpWebRequest.Headers.Add("SOAPAction", "http://sped.fazenda.gov.br/RecepcaoLoteReinf/ReceberLoteEventos");
					httpWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
					httpWebRequest.Accept = "text/xml";
				}
				httpWebRequest.Method = "POST";
				// m_iTimeOut is multiplied by 1000 to give milliseconds: 30 gives 30000.
				httpWebRequest.Timeout = (int)(this.m_iTimeOut * 1000U);
				httpWebRequest.ClientCertificates.Add(this.m_x509Certificate2);
				// The proxy credentials are set on both the request and the proxy. An empty or
				// null server name leaves the default proxy in place.
				if (!string.IsNullOrEmpty(this.m_sProxyServer))
				{
					httpWebRequest.PreAuthenticate = true;
					httpWebRequest.Credentials = new NetworkCredential(this.m_sProxyServer_Usuario, this.m_sProxyServer_Senha, this.m_sProxyServer_Dominio);
					httpWebRequest.Proxy = new WebProxy(this.m_sProxyServer, (int)this.m_iProxyPort);
					httpWebRequest.Proxy.Credentials = new NetworkCredential(this.m_sProxyServer_Usuario, this.m_sProxyServer_Senha, this.m_sProxyServer_Dominio);
				}
				XmlDocument xmlDocument = new XmlDocument();
				// Whitespace is kept so the XML is written out as given, without reformatting.
				xmlDocument.PreserveWhitespace = true;
				if (bRequisicaoRest)
				{
					// Loading the text here makes a malformed batch fail before anything is sent,
					// and that failure counts as a failed attempt.
					xmlDocument.LoadXml(envioLoteEventos);
				}
				else
				{
					// Only this exact UTF-8 declaration is removed, because a declaration inside
					// the envelope body would make LoadXml fail. Any other declaration form is
					// left in place.
					string sLote = envioLoteEventos.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
					string format = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:sped=\"http://sped.fazenda.gov.br/\"><soapenv:Header/><soapenv:Body><sped:ReceberLoteEventos><sped:loteEventos>{0}</sped:loteEventos></sped:ReceberLoteEventos></soapenv:Body></soapenv:Envelope>";
					xmlDocument.LoadXml(string.Format(format, sLote));
				}
				Stream requestStream = httpWebRequest.GetRequestStream();
				xmlDocument.Save(requestStream);
				requestStream.Close();
				string sResposta = new StreamReader(((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream()).ReadToEnd();
				XmlDocument xmlResposta = new XmlDocument();
				xmlResposta.PreserveWhitespace = true;
				xmlResposta.LoadXml(sResposta);
				// The match is by qualified name, so a Reinf element with a namespace prefix would
				// not be found. A reply without one throws, and that attempt is retried.
				XmlNodeList elementsByTagName = xmlResposta.GetElementsByTagName("Reinf");
				if (elementsByTagName.Count == 0)
				{
					throw new Exception("O web service não retornou uma resposta plausível.");
				}
				bSucesso = true;
				string outerXml = elementsByTagName[0].OuterXml;
				// Keeps this object reachable until the result is ready, so the finalizer cannot
				// run Dispose(false) during the call.
				GC.KeepAlive(this);
				return outerXml;
			}
			catch (Exception ex)
			{
				// Rethrows only on the last allowed attempt; earlier failures wait one second and
				// loop again.
				if (checked(iTentativa + 1) >= this.m_iQuantidadeTentativas)
				{
					throw ex;
				}
				Thread.Sleep(1000);
			}
			finally
			{
				// Runs after every attempt, whether it succeeds, returns or throws.
				// SecurityProtocol and DefaultConnectionLimit are not restored here and stay as
				// set above.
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
		result = null;
		return result;
	}

	/// <summary>
	/// Uses the same retry loop, global settings and reply handling as RecepcaoLote, but always
	/// uses SOAP with the ConsultaResultadoFechamento2099 action.
	/// </summary>
	public string Consulta(string consultaInformacoesConsolidadas)
	{
		bool bSucesso = false;
		int iTentativa = 0;
		string result;
		while (iTentativa < this.m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				if (this.m_bIgnorar_ServerCertificate)
				{
					ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
				}
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				ServicePointManager.Expect100Continue = this.m_Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
				ServicePointManager.DefaultConnectionLimit = 1000;
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(this.m_sURI);
				httpWebRequest.Headers.Add("SOAPAction", "http://sped.fazenda.gov.br/ConsultasReinf/ConsultaResultadoFechamento2099");
				httpWebRequest.ContentType = "text/xml;charset=\"utf-8\"";
				httpWebRequest.Accept = "text/xml";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = (int)(this.m_iTimeOut * 1000U);
				httpWebRequest.ClientCertificates.Add(this.m_x509Certificate2);
				if (!string.IsNullOrEmpty(this.m_sProxyServer))
				{
					httpWebRequest.PreAuthenticate = true;
					httpWebRequest.Credentials = new NetworkCredential(this.m_sProxyServer_Usuario, this.m_sProxyServer_Senha, this.m_sProxyServer_Dominio);
					httpWebRequest.Proxy = new WebProxy(this.m_sProxyServer, (int)this.m_iProxyPort);
					httpWebRequest.Proxy.Credentials = new NetworkCredential(this.m_sProxyServer_Usuario, this.m_sProxyServer_Senha, this.m_sProxyServer_Dominio);
				}
				// Puts the sped prefix on every tag by rewriting each '<'. "<a><b>1</b></a>"
				// becomes "<sped:a><sped:b>1</sped:b></sped:a>". Any other '<' left in the text,
				// such as a comment, gets the prefix too.
				string sConsulta = consultaInformacoesConsolidadas.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "").Replace("<", "<sped:").Replace("<sped:/", "</sped:");
				// The sped namespace is declared on the envelope, so the prefixed query elements
				// resolve to it inside the Body.
				string xml = string.Format("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:sped=\"http://sped.fazenda.gov.br/\"><soapenv:Header/><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>", sConsulta);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.PreserveWhitespace = true;
				xmlDocument.LoadXml(xml);
				Stream requestStream = httpWebRequest.GetRequestStream();
				xmlDocument.Save(requestStream);
				requestStream.Close();
				string sResposta = new StreamReader(((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream()).ReadToEnd();
				XmlDocument xmlResposta = new XmlDocument();
				xmlResposta.PreserveWhitespace = true;
				xmlResposta.LoadXml(sResposta);
				XmlNodeList elementsByTagName = xmlResposta.GetElementsByTagName("Reinf");
				if (elementsByTagName.Count == 0)
				{
					throw new Exception("O web service não retornou uma resposta plausível.");
				}
				bSucesso = true;
				string outerXml = elementsByTagName[0].OuterXml;
				GC.KeepAlive(this);
				return outerXml;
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
		result = null;
		return result;
	}

	/// <summary>
	/// Sends a GET with no body, so the consultaInformacoesConsolidadas argument is not used.
	/// Whatever identifies the query must already be in m_sURI.
	/// </summary>
	public string ConsultaAssincrono(string consultaInformacoesConsolidadas)
	{
		bool bSucesso = false;
		int iTentativa = 0;
		string result;
		while (iTentativa < this.m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				if (this.m_bIgnorar_ServerCertificate)
				{
					ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
				}
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				ServicePointManager.Expect100Continue = this.m_Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = this.m_MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = this.m_MaxServicePoints;
				ServicePointManager.DefaultConnectionLimit = 1000;
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(this.m_sURI);
				httpWebRequest.ContentType = "application/xml";
				httpWebRequest.Accept = "application/xml";
				httpWebRequest.Method = "GET";
				httpWebRequest.Timeout = (int)(this.m_iTimeOut * 1000U);
				httpWebRequest.ClientCertificates.Add(this.m_x509Certificate2);
				if (!string.IsNullOrEmpty(this.m_sProxyServer))
				{
					httpWebRequest.PreAuthenticate = true;
					httpWebRequest.Credentials = new NetworkCredential(this.m_sProxyServer_Usuario, this.m_sProxyServer_Senha, this.m_sProxyServer_Dominio);
					httpWebRequest.Proxy = new WebProxy(this.m_sProxyServer, (int)this.m_iProxyPort);
					httpWebRequest.Proxy.Credentials = new NetworkCredential(this.m_sProxyServer_Usuario, this.m_sProxyServer_Senha, this.m_sProxyServer_Dominio);
				}
				// The reply is parsed and searched for Reinf in the same way as in the POST
				// methods; a failure here is retried like any other.
				string sResposta = new StreamReader(((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream()).ReadToEnd();
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.PreserveWhitespace = true;
				xmlDocument.LoadXml(sResposta);
				XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("Reinf");
				if (elementsByTagName.Count == 0)
				{
					throw new Exception("O web service não retornou uma resposta plausível.");
				}
				bSucesso = true;
				string outerXml = elementsByTagName[0].OuterXml;
				GC.KeepAlive(this);
				return outerXml;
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
		result = null;
		return result;
	}

	/// <summary>
	/// Dispose(true) runs LiberarRecursos and then base cleanup; the finally block makes sure
	/// base.Dispose(true) runs even if the release step throws.
	/// </summary>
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
