/*
 * Supplies the base caller with service "MDFeRecepcaoSinc" and function "mdfeRecepcao", returns
 * empty strings from both header hooks, and replaces the message parameter with a gzip-compressed,
 * Base64-encoded copy of the MDFe element.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

internal class CChamaWebService_mdfeRecepcaoSinc100 : CChamaWebService_mdfe
{
	public CChamaWebService_mdfeRecepcaoSinc100(CChamaWebServiceParam param) : base(param) { }
	protected override string OnGetCabecMsg(ushort iUF)
	{
		return string.Empty;
	}

	protected override string OnGetCabecMsgValue(ushort iUF)
	{
		return string.Empty;
	}

	/// <summary>
	/// Reparses the message and takes the first element named MDFe at any depth. If there is none,
	/// the indexer yields null and OuterXml fails with a null reference. The element is UTF-8
	/// encoded, gzipped and returned as one Base64 string parameter.
	/// </summary>
	protected override object[] GetParametroDadoscMsg(object obj, string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
	{
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.LoadXml(xmlDadoscMsg.OuterXml);
		string outerXml = xmlDocument.GetElementsByTagName("MDFe")[0].OuterXml;
		byte[] bytes = Encoding.UTF8.GetBytes(outerXml);
		MemoryStream memoryStream = new MemoryStream();
		GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress);
		gZipStream.Write(bytes, 0, bytes.Length);
		// Closing the gzip stream writes its final block and footer before the buffer is read;
		// MemoryStream.ToArray still works on a closed stream.
		gZipStream.Close();
		string s = Convert.ToBase64String(memoryStream.ToArray());
		object[] result = new string[1] { s };
		GC.KeepAlive(this);
		return result;
	}

	protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
	{
		return null;
	}

	protected override string OnGetServiceName(string sVersaoDados_CabecMsg, ushort iUF)
	{
		return "MDFeRecepcaoSinc";
	}

	protected override string OnGetFuncao(string sVersaoDados_CabecMsg, ushort iUF)
	{
		return "mdfeRecepcao";
	}
}
