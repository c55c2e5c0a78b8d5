/*
 * Prepares and outputs a Crystal Reports print of an NF-e document, and rebuilds MDF-e XML
 * fragments and event records from a combined XML document. ImpressaoNFeRPT gathers file paths,
 * printer settings and status values through its setters. It reads the NF-e XML with an XPath
 * namespace manager into a hashtable of named report parameters, which SetReportParameters copies
 * into the report before printing or exporting to PDF. ScopedHandle disposes one ImpressaoNFeRPT
 * when it is itself disposed. WKMDFeDocument rebuilds standalone documents and event records from
 * its XML, and NativeBlock passes a 64-byte native block to Module1 for clearing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Paths, printer choice, copy count and the parameter table are filled by the Set methods;
/// m_Report, m_XmlDoc and m_nsMgr must be set before printing, exporting or building parameters.
/// </summary>
internal class ImpressaoNFeRPT : IDisposable
{
	protected string m_sPathXml;

	protected string m_sPathPDF;

	protected string m_sPathRPT;

	protected string m_sPathXSD;

	protected string m_sPrinterName;

	protected int m_iBandeja;

	protected int m_nCopias;

	protected string m_sVersaoXmlNFe;

	/// <summary>
	/// Report parameter name to value. Entries are added with Hashtable.Add, so adding the same
	/// name twice throws ArgumentException, for example calling SetDocIdStatus twice or running
	/// SetReportParameters twice on one instance.
	/// </summary>
	protected Hashtable m_Parameters;

	protected XmlDocument m_XmlDoc;

	protected XmlNamespaceManager m_nsMgr;

	protected ReportDocument m_Report;

	public ImpressaoNFeRPT()
	{
		m_Parameters = new Hashtable(20);
	}

	private void ReleaseReport()
	{
		ReportDocument report = m_Report;
		if (report != null)
		{
			report.Dispose();
		}
		GC.KeepAlive(this);
	}

	public void SetDocIdStatus(int bNFeCancelada, int bNFeDenegada, int bNFeInutilizada, int bNFeRejeitada)
	{
		// The first nonzero flag wins, in the order cancelada, denegada, inutilizada, rejeitada;
		// with all flags zero the value is 0. For example, denegada = 1 and rejeitada = 1 yields
		// 5.
		int value = ((bNFeCancelada != 0) ? 36 : ((bNFeDenegada != 0) ? 5 : ((bNFeInutilizada != 0) ? 19 : ((bNFeRejeitada == 0) ? 0 : 4))));
		m_Parameters.Add("DocIdStatus", value);
		GC.KeepAlive(this);
	}

	public void SetPrinter(string sPrinterName, int iBandeja, int nCopias)
	{
		m_sPrinterName = sPrinterName;
		m_iBandeja = iBandeja;
		m_nCopias = nCopias;
	}

	public void SetSchema(string sSchema)
	{
		m_sPathXSD = sSchema;
		// The path is stored before the check, so after the exception m_sPathXSD still holds the
		// missing path.
		if (!File.Exists(sSchema))
		{
			throw new CNFSAUTOException(string.Format("Arquivo de esquema ({0}) não foi encontrado.", m_sPathXSD), -2147467260);
		}
		GC.KeepAlive(this);
	}

	public void SetRPT(string sRPT)
	{
		m_sPathRPT = sRPT;
		if (!File.Exists(sRPT))
		{
			throw new CNFSAUTOException(string.Format("Modelo de relatório ({0}) não foi encontrado.", m_sPathRPT), -2147467260);
		}
		GC.KeepAlive(this);
	}

	public void SetPDF(string sPDF)
	{
		m_sPathPDF = sPDF;
	}

	public void Imprime()
	{
		// An empty "cmd" marks a printer run; ExportaPDF sets "pdfexp" instead, so the report can
		// tell the two outputs apart.
		m_Report.SetParameterValue("cmd", "");
		PrinterSettings printerSettings = new PrinterSettings();
		printerSettings.PrinterName = m_sPrinterName;
		PrintLayoutSettings printLayoutSettings = new PrintLayoutSettings();
		PaperSource paperSource = new PaperSource();
		paperSource.RawKind = m_iBandeja;
		printerSettings.PaperSources.Add(paperSource);
		PaperSize paperSize = new PaperSize();
		paperSize.RawKind = 9;
		printerSettings.PaperSizes.Add(paperSize);
		PageSettings pageSettings = new PageSettings(printerSettings);
		// Lets the report keep its own page size instead of taking the printer's paper size.
		m_Report.PrintOptions.DissociatePageSizeAndPrinterPaperSize = true;
		m_Report.PrintOptions.PrinterDuplex = PrinterDuplex.Simplex;
		int num = 0;
		// One PrintToPrinter call per copy. With m_nCopias = 3 the loop prints three times; zero
		// or a negative count prints nothing.
		if (0 < m_nCopias)
		{
			do
			{
				m_Report.PrintToPrinter(printerSettings, pageSettings, false, printLayoutSettings);
				num++;
			}
			while (num < m_nCopias);
		}
		GC.KeepAlive(this);
	}

	public void ExportaPDF()
	{
		m_Report.SetParameterValue("cmd", "pdfexp");
		m_Report.ExportToDisk(ExportFormatType.PortableDocFormat, m_sPathPDF);
		GC.KeepAlive(this);
	}

	protected void LoadDataSet()
	{
		DataSet dataSet = new DataSet("NFe");
		// Off so that rows breaking the schema's keys or null rules in the NF-e XML do not throw
		// while loading.
		dataSet.EnforceConstraints = false;
		// The schema is read first so the tables exist; the data read then ignores any inline
		// schema and loads only into those tables.
		dataSet.ReadXml(m_sPathXSD, XmlReadMode.ReadSchema);
		dataSet.ReadXml(m_sPathXml, XmlReadMode.IgnoreSchema);
		m_Report.SetDataSource(dataSet);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Collects the XML-derived values and then gives every report parameter a value. Names with no
	/// entry get an empty string if they are string parameters and 0.0 otherwise, so the report
	/// never prompts for a missing value.
	/// </summary>
	protected void SetReportParameters()
	{
		SetDuplicatasParameters();
		SetHoraSaidaParameters();
		SetVeiculoParameters();
		SetReboqueParameters();
		SetISSQNParameters();
		foreach (ParameterField parameterField in m_Report.ParameterFields)
		{
			object obj = m_Parameters[parameterField.Name];
			if (obj != null)
			{
				ReportDocument report = m_Report;
				string name = parameterField.Name;
				report.SetParameterValue(name, obj);
			}
			else if (parameterField.ParameterValueType == ParameterValueKind.StringParameter)
			{
				ReportDocument report2 = m_Report;
				string name = parameterField.Name;
				string empty = string.Empty;
				report2.SetParameterValue(name, empty);
			}
			else
			{
				ReportDocument report3 = m_Report;
				string name = parameterField.Name;
				double num = 0.0;
				report3.SetParameterValue(name, num);
			}
		}
		GC.KeepAlive(this);
	}

	protected void SetDuplicatasParameters()
	{
		// en-US parsing treats '.' as the decimal separator, so a vDup of "1234.50" becomes 1234.5
		// whatever the thread culture is.
		CultureInfo cultureInfo = CultureInfo.GetCultureInfo("en-US");
		XmlNodeList xmlNodeList = m_XmlDoc.SelectNodes("/nfe:NFe/nfe:infNFe/nfe:cobr/nfe:dup", m_nsMgr);
		if (xmlNodeList != null)
		{
			int num = 1;
			foreach (XmlNode item in xmlNodeList)
			{
				// At most 15 duplicatas are mapped, numbered from 1, so the sixteenth and later
				// dup nodes are ignored. The first dup fills DUPL_NR1, DUPL_VENCT1 and
				// DUPL_VALOR1.
				if (num > 15)
				{
					break;
				}
				string text = $"DUPL_NR{num}";
				string text2 = $"DUPL_VENCT{num}";
				string text3 = $"DUPL_VALOR{num}";
				foreach (XmlNode childNode in item.ChildNodes)
				{
					if (childNode.Name == "nDup")
					{
						m_Parameters.Add(text, childNode.InnerText);
						continue;
					}
					if (childNode.Name == "dVenc")
					{
						m_Parameters.Add(text2, childNode.InnerText);
						continue;
					}
					if (childNode.Name == "vDup")
					{
						m_Parameters.Add(text3, Convert.ToDouble(childNode.InnerText, cultureInfo));
					}
				}
				num++;
			}
		}
		GC.KeepAlive(this);
	}

	protected void SetHoraSaidaParameters()
	{
		XmlNode xmlNode = m_XmlDoc.SelectSingleNode("/nfe:NFe/nfe:infNFe/nfe:ide/nfe:hSaiEnt", m_nsMgr);
		if (xmlNode != null)
		{
			m_Parameters.Add("hora_saida", xmlNode.InnerText);
		}
		GC.KeepAlive(this);
	}

	protected void SetVeiculoParameters()
	{
		// Fills slot 1 of the PLACA, UF_PLACA and RNTC_PLACA parameters. Trailers from
		// SetReboqueParameters take slots 2 and 3.
		XmlNode xmlNode = m_XmlDoc.SelectSingleNode("/nfe:NFe/nfe:infNFe/nfe:transp/nfe:veicTransp", m_nsMgr);
		if (xmlNode != null)
		{
			foreach (XmlNode childNode in xmlNode.ChildNodes)
			{
				if (childNode.Name == "placa")
				{
					m_Parameters.Add("PLACA1", childNode.InnerText);
				}
				else if (childNode.Name == "UF")
				{
					m_Parameters.Add("UF_PLACA1", childNode.InnerText);
				}
				else if (childNode.Name == "RNTC")
				{
					m_Parameters.Add("RNTC_PLACA1", childNode.InnerText);
				}
			}
		}
		GC.KeepAlive(this);
	}

	protected void SetReboqueParameters()
	{
		XmlNodeList xmlNodeList = m_XmlDoc.SelectNodes("/nfe:NFe/nfe:infNFe/nfe:transp/nfe:reboque", m_nsMgr);
		if (xmlNodeList != null)
		{
			int num = 1;
			foreach (XmlNode item in xmlNodeList)
			{
				// At most two reboque nodes are read. The counter starts at 1 but names use num +
				// 1, so the first trailer writes PLACA2 and the second writes PLACA3, leaving slot
				// 1 to the vehicle.
				if (num > 2)
				{
					break;
				}
				string text = $"PLACA{num + 1}";
				string text2 = $"UF_PLACA{num + 1}";
				string text3 = $"RNTC_PLACA{num + 1}";
				foreach (XmlNode childNode in item.ChildNodes)
				{
					if (childNode.Name == "placa")
					{
						m_Parameters.Add(text, childNode.InnerText);
						continue;
					}
					if (childNode.Name == "UF")
					{
						m_Parameters.Add(text2, childNode.InnerText);
						continue;
					}
					if (childNode.Name == "RNTC")
					{
						m_Parameters.Add(text3, childNode.InnerText);
					}
				}
				num++;
			}
		}
		GC.KeepAlive(this);
	}

	protected void SetISSQNParameters()
	{
		// SelectSingleNode returns the first match in document order, so only the first det item's
		// ISSQN is read.
		XmlNode xmlNode = m_XmlDoc.SelectSingleNode("/nfe:NFe/nfe:infNFe/nfe:det/nfe:imposto/nfe:ISSQN", m_nsMgr);
		if (xmlNode != null)
		{
			foreach (XmlNode childNode in xmlNode.ChildNodes)
			{
				if (childNode.Name == "vISSRet")
				{
					m_Parameters.Add("vISSRet_ISSQN", childNode.InnerText);
					break;
				}
			}
		}
		XmlNode xmlNode2 = m_XmlDoc.SelectSingleNode("/nfe:NFe/nfe:infNFe/nfe:total/nfe:ISSQNtot", m_nsMgr);
		if (xmlNode2 != null)
		{
			foreach (XmlNode childNode2 in xmlNode2.ChildNodes)
			{
				if (childNode2.Name == "vISSRet")
				{
					m_Parameters.Add("vISSRet_ISSQNtot", childNode2.InnerText);
					break;
				}
			}
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Only the managed report is released, and only when called with true; a false argument does
	/// nothing.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseReport();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}

/// <summary>
/// Owns one ImpressaoNFeRPT for a scope and disposes it when the handle is disposed.
/// op_MemberSelection returns the wrapped instance.
/// </summary>
internal class ScopedHandle : IDisposable
{
	private ImpressaoNFeRPT m_handle;

	public ScopedHandle(ImpressaoNFeRPT _ptr)
	{
		m_handle = _ptr;
	}

	[SpecialName]
	public ImpressaoNFeRPT op_MemberSelection()
	{
		return m_handle;
	}

	private void ReleaseHandle()
	{
		if (m_handle != null)
		{
			ImpressaoNFeRPT impressaoNFeRPT = m_handle;
			impressaoNFeRPT?.Dispose();
		}
		GC.KeepAlive(this);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	private bool valid()
	{
		return m_handle != null;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseHandle();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}

/// <summary>
/// Wraps one XML document that holds envios, retornos and control sections. The Get and Monta
/// methods read from that document and do not change it.
/// </summary>
internal class WKMDFeDocument
{
	protected XmlDocument m_docWKRadarMDFe;

	public WKMDFeDocument(XmlDocument docWKRadarMDFe)
	{
		m_docWKRadarMDFe = docWKRadarMDFe;
	}

	public unsafe WKMDFeDocument(byte* cXML, int iTamanhoXML)
	{
		SetXMLNFe(cXML, iTamanhoXML);
	}

	public void SetXMLNFe(XmlDocument docWKRadarMDFe)
	{
		m_docWKRadarMDFe = docWKRadarMDFe;
	}

	/// <summary>
	/// Replaces any earlier document with a new one loaded from iTamanhoXML bytes at cXML, read
	/// through the stream built by Module1.StreamFromNativeXml; malformed XML throws from Load.
	/// </summary>
	public unsafe void SetXMLNFe(byte* cXML, int iTamanhoXML)
	{
		m_docWKRadarMDFe = new XmlDocument();
		XmlDocument xmlDocument = m_docWKRadarMDFe;
		MemoryStream inStream = Module1.StreamFromNativeXml(cXML, iTamanhoXML);
		xmlDocument.Load(inStream);
		GC.KeepAlive(this);
	}

	public XmlNode GetNodeEnviosSefaz()
	{
		// Returns the first EnviosSefaz element, or null when none exists, because indexing an
		// empty XmlNodeList at 0 yields null.
		XmlNodeList elementsByTagName = m_docWKRadarMDFe.GetElementsByTagName("EnviosSefaz");
		if (elementsByTagName != null)
		{
			XmlNode result = elementsByTagName[0];
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return null;
	}

	public XmlNode GetNodeRetornosSefaz()
	{
		XmlNodeList elementsByTagName = m_docWKRadarMDFe.GetElementsByTagName("RetornosSefaz");
		if (elementsByTagName != null)
		{
			XmlNode result = elementsByTagName[0];
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return null;
	}

	public XmlNode GetNodeControleExecucao()
	{
		XmlNodeList elementsByTagName = m_docWKRadarMDFe.GetElementsByTagName("ControleExecucao");
		if (elementsByTagName != null)
		{
			XmlNode result = elementsByTagName[0];
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return null;
	}

	public XmlDocument Monta_WKRadarMDFe()
	{
		// Re-parses the first WKRadarMDFe element as its own document behind a UTF-8 declaration,
		// keeping whitespace. If no such element exists, the indexer yields null and the OuterXml
		// access throws.
		string outerXml = m_docWKRadarMDFe.GetElementsByTagName("WKRadarMDFe")[0].OuterXml;
		string xml = $"<?xml version='1.0' encoding='UTF-8' ?>{outerXml}";
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.PreserveWhitespace = true;
		xmlDocument.LoadXml(xml);
		GC.KeepAlive(this);
		return xmlDocument;
	}

	public XmlDocument Monta_MDFe()
	{
		string outerXml = m_docWKRadarMDFe.GetElementsByTagName("MDFe")[0].OuterXml;
		string xml = $"<?xml version='1.0' encoding='UTF-8' ?>{outerXml}";
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.PreserveWhitespace = true;
		xmlDocument.LoadXml(xml);
		GC.KeepAlive(this);
		return xmlDocument;
	}

	/// <summary>
	/// Pairs an event request with its SEFAZ response of type iTipoEvento and wraps both in a
	/// procEventoMDFe document. A nonzero iSequencial asks for exactly that nSeqEvento; zero takes
	/// the highest sequence among the responses.
	/// </summary>
	public XmlDocument Monta_eventoProc(int iTipoEvento, int iSequencial)
	{
		int bSequencial = ((iSequencial != 0) ? 1 : 0);
		string text = null;
		string text3 = null;
		string text2 = "1.00";
		XmlNode nodeRetornosSefaz = GetNodeRetornosSefaz();
		XmlNode nodeEnviosSefaz = GetNodeEnviosSefaz();
		// Responses are searched directly under RetornosSefaz, then inside
		// retConsSitMDFe/procEventoMDFe, then inside retMDFe/procEventoMDFe, and each fallback
		// runs only when the earlier search found nothing.
		string xpathQuery = $"./MDFe:retEventoMDFe[MDFe:infEvento/MDFe:tpEvento = {iTipoEvento}]";
		string nsURI = Module1.oua();
		string strNSPrefix = "MDFe";
		XmlElement refNode = (XmlElement)nodeRetornosSefaz;
		XmlNodeList xmlNodeList = Module1.SelectNodesNs(m_docWKRadarMDFe, refNode, strNSPrefix, nsURI, xpathQuery);
		if (xmlNodeList.Count == 0)
		{
			string xpathQuery2 = $"./MDFe:retConsSitMDFe/MDFe:procEventoMDFe/MDFe:retEventoMDFe[MDFe:infEvento/MDFe:tpEvento = {iTipoEvento}]";
			string nsURI2 = Module1.oua();
			string strNSPrefix2 = "MDFe";
			XmlElement refNode2 = (XmlElement)nodeRetornosSefaz;
			xmlNodeList = Module1.SelectNodesNs(m_docWKRadarMDFe, refNode2, strNSPrefix2, nsURI2, xpathQuery2);
		}
		if (xmlNodeList.Count == 0)
		{
			string xpathQuery3 = $"./MDFe:retMDFe/MDFe:procEventoMDFe/MDFe:retEventoMDFe[MDFe:infEvento/MDFe:tpEvento = {iTipoEvento}]";
			string nsURI3 = Module1.oua();
			string strNSPrefix3 = "MDFe";
			XmlElement refNode3 = (XmlElement)nodeRetornosSefaz;
			xmlNodeList = Module1.SelectNodesNs(m_docWKRadarMDFe, refNode3, strNSPrefix3, nsURI3, xpathQuery3);
		}
		string xpathQuery4 = $"./MDFe:eventoMDFe[MDFe:infEvento/MDFe:tpEvento = {iTipoEvento}]";
		string nsURI4 = Module1.oua();
		string strNSPrefix4 = "MDFe";
		XmlElement refNode4 = (XmlElement)nodeEnviosSefaz;
		XmlNodeList xmlNodeList2 = Module1.SelectNodesNs(m_docWKRadarMDFe, refNode4, strNSPrefix4, nsURI4, xpathQuery4);
		// Requests come from EnviosSefaz, and when none match they come from the procEventoMDFe
		// entries under RetornosSefaz/retConsSitMDFe.
		if (xmlNodeList2.Count == 0)
		{
			string xpathQuery5 = $"./MDFe:retConsSitMDFe/MDFe:procEventoMDFe/MDFe:eventoMDFe[MDFe:infEvento/MDFe:tpEvento = {iTipoEvento}]";
			string nsURI5 = Module1.oua();
			string strNSPrefix5 = "MDFe";
			XmlElement refNode5 = (XmlElement)nodeRetornosSefaz;
			xmlNodeList2 = Module1.SelectNodesNs(m_docWKRadarMDFe, refNode5, strNSPrefix5, nsURI5, xpathQuery5);
		}
		foreach (XmlNode item in xmlNodeList)
		{
			string xpathQuery6 = "./MDFe:infEvento/MDFe:nSeqEvento";
			string nsURI6 = Module1.oua();
			string strNSPrefix6 = "MDFe";
			XmlElement refNode6 = (XmlElement)item;
			XmlNode xmlNode = Module1.SelectSingleNodeNs(m_docWKRadarMDFe, refNode6, strNSPrefix6, nsURI6, xpathQuery6);
			// With iSequencial = 0 and response sequences 1, 3, 2, the loop keeps 1 and then 3,
			// raising iSequencial to 3, and skips 2, so 3 is kept. Asking for 2 instead: 3 is
			// taken and then cleared because it is not equal, and 2 is taken and stops the loop.
			if (xmlNode != null && int.Parse(xmlNode.InnerText) >= iSequencial)
			{
				text = item.OuterXml;
				if (bSequencial != 0)
				{
					if (int.Parse(xmlNode.InnerText) == iSequencial)
					{
						break;
					}
					text = null;
				}
				else
				{
					iSequencial = int.Parse(xmlNode.InnerText);
				}
			}
		}
		foreach (XmlNode item2 in xmlNodeList2)
		{
			string xpathQuery7 = "./MDFe:infEvento/MDFe:nSeqEvento";
			string nsURI7 = Module1.oua();
			string strNSPrefix7 = "MDFe";
			XmlElement refNode7 = (XmlElement)item2;
			XmlNode xmlNode2 = Module1.SelectSingleNodeNs(m_docWKRadarMDFe, refNode7, strNSPrefix7, nsURI7, xpathQuery7);
			// The request must have the same sequence as the chosen response. Its versao attribute
			// sets the wrapper version and must be present.
			if (xmlNode2 != null && int.Parse(xmlNode2.InnerText) == iSequencial)
			{
				text3 = item2.OuterXml;
				XmlAttributeCollection attributes = item2.Attributes;
				text2 = attributes["versao"].Value;
				break;
			}
		}
		if (text3 != null && text != null)
		{
			// The request is placed before the response inside a wrapper in the mdfe namespace.
			// With either part missing, the method throws instead of building the document.
			string xml = $"<?xml version='1.0' encoding='UTF-8' ?><procEventoMDFe xmlns='http://www.portalfiscal.inf.br/mdfe' versao='{text2}'>{text3}{text}</procEventoMDFe>";
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.PreserveWhitespace = true;
			xmlDocument.LoadXml(xml);
			GC.KeepAlive(this);
			return xmlDocument;
		}
		throw new Exception("Não há envio esperado para o retorno de Evento");
	}

	public XmlDocument Monta_eventoProc(int iTipoEvento)
	{
		return Monta_eventoProc(iTipoEvento, 0);
	}
}

/// <summary>
/// An opaque 64-byte value with sequential layout. ReleaseNative passes its address to
/// Module1.ClearNativeBlock as a NativeBlockLayout pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock
{
	private long m_data;

	[SpecialName]
	public unsafe static void ReleaseNative(NativeBlock* block)
	{
		Module1.ClearNativeBlock((NativeBlockLayout*)block);
	}
}
