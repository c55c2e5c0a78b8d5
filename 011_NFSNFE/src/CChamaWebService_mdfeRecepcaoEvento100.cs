/*
 * Supplies the base web-service caller with the fixed service name "MDFeRecepcaoEvento" and
 * function "mdfeRecepcaoEvento", whatever the version or iUF; the static-call hook returns null.
 */
using System.Xml;

internal class CChamaWebService_mdfeRecepcaoEvento100 : CChamaWebService_mdfe
{
	public CChamaWebService_mdfeRecepcaoEvento100(CChamaWebServiceParam param) : base(param) { }
	protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
	{
		return null;
	}

	protected override string OnGetServiceName(string sVersaoDados_CabecMsg, ushort iUF)
	{
		return "MDFeRecepcaoEvento";
	}

	protected override string OnGetFuncao(string sVersaoDados_CabecMsg, ushort iUF)
	{
		return "mdfeRecepcaoEvento";
	}
}
