/*
 * Wraps an XmlDocument held in m_docWKRadarRVINFSe and extracts single NFSe elements from the
 * returns stored inside it. Both constructors load the document, store the branch municipality
 * code, clear the two provider flags and then call CarregaNodesNFse. The authorization and
 * cancellation builders pass the node names in m_sNodeAutorizacao and m_sNodeCancelamento to
 * GetNodeDocFromNFSe, which searches the RetornoNFSeXML entries in DataHora order and returns the
 * first match as a standalone document. A small helper escapes text captured by a regular
 * expression.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Security;


/// <summary>
/// classe base para os documentos de prestador de serviço
/// </summary>
internal partial class WKRVINFSeDocument
{
    public WKRVINFSeDocument(XmlDocument docWKRadarRVINFe, int lCodigoIBGEMunicipioFilial)
    {
        m_bEhPrefeituraModerna = false;
        m_bEhEGOVERNE = false;
        this.m_docWKRadarRVINFSe = docWKRadarRVINFe;
        // A negative int wraps when cast to uint in the default unchecked context; for example, -1
        // becomes 4294967295.
        this.m_lCodigoMunicipioIBGEFilial = (uint)lCodigoIBGEMunicipioFilial;
        // The flags are cleared before CarregaNodesNFse runs, so any value it gives them is kept.
        CarregaNodesNFse();
    }

    unsafe public WKRVINFSeDocument(Byte* cXML, int iTamanhoXML, int lCodigoIBGEMunicipioFilial)
    {
        m_bEhPrefeituraModerna = false;
        m_bEhEGOVERNE = false;
        SetXMLNFSe(cXML, iTamanhoXML);
        this.m_lCodigoMunicipioIBGEFilial = (uint)lCodigoIBGEMunicipioFilial;
        CarregaNodesNFse();
    }

    /// <summary>
    /// Replaces only the document; unlike the constructors it does not call CarregaNodesNFse again,
    /// so the stored node names stay as they were.
    /// </summary>
    public void SetXMLNFSe(XmlDocument docWKRadarRVINFe)
    {
        this.m_docWKRadarRVINFSe = docWKRadarRVINFe;
    }
    unsafe public void SetXMLNFSe(Byte* cXML, int iTamanhoXML)
    {
        this.m_docWKRadarRVINFSe = new XmlDocument();
        // The native buffer of iTamanhoXML bytes is turned into a stream and parsed; Load throws
        // if the bytes are not well-formed XML.
        this.m_docWKRadarRVINFSe.Load(Module1.StreamFromNativeXml(cXML, iTamanhoXML));
    }

    /// <summary>
    /// Returns a copy built from OuterXml, so edits to the result never reach the stored document.
    /// </summary>
    public XmlDocument Monta_WKRadarRVI()
    {
        XmlDocument docWKRadar = new XmlDocument();
        docWKRadar.PreserveWhitespace = true;
        docWKRadar.LoadXml(this.m_docWKRadarRVINFSe.OuterXml);
        return docWKRadar;
    }

    public XmlDocument Monta_NFSeAutorizacao()
    {
        // pegar o node
        string sNode = this.m_sNodeAutorizacao;
           return GetNodeDocFromNFSe(sNode);
    }
    protected XmlDocument Monta_NFSeCancelamento()
    {
        // pegar o node
        string sNode = this.m_sNodeCancelamento;
        return GetNodeDocFromNFSe(sNode);
    }

    protected string GetNodeAutorizacaoNFSe()
    {
        return this.m_sNodeAutorizacao;
    }
    protected string GetNodeCancelamentoNFSe()
    {
        return this.m_sNodeCancelamento;
    }

    
    /// <summary>
    /// Returns null when sNode is null or empty, or when no return holds that element.
    /// </summary>
    protected XmlDocument GetNodeDocFromNFSe(string sNode)
    {
        if (String.IsNullOrEmpty(sNode)) 
            return null;
        XPathNavigator nav = this.m_docWKRadarRVINFSe.CreateNavigator();
        XPathExpression expr = nav.Compile("/WKRadarNFSe/Retornos/RetornoNFSeXML");
        // Entries are visited in the order DateTimeComparer gives to the DataHora attribute, and
        // the loop stops at the first match, so that order decides which return wins when several
        // contain sNode.
        expr.AddSort("@DataHora", new DateTimeComparer());

        XmlNode node = null;
        string sNFSe;
        XPathNodeIterator iterator = nav.Select(expr);
        foreach(XPathNavigator childNav in iterator)
        {
            sNFSe = childNav.InnerXml;
            // When a flag is set, any return lacking its marker text is skipped before it is
            // parsed.
            if (m_bEhPrefeituraModerna)
            {
                if (!sNFSe.Contains("ConsultarNfseResponse"))
                    continue;
            }
            if (m_bEhEGOVERNE)
            {
                if (!sNFSe.Contains("CodigoAutenticidade"))
                    continue;
            }
            // Namespaces are stripped first so GetElementsByTagName can match the bare name in
            // sNode.
            sNFSe = NoNamespaceXmlTextWriter.StripNamespaces(sNFSe);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sNFSe);
            // The XmlNodeList indexer returns null for an empty list, so a return without the
            // element leaves node null and the loop moves on.
            node = doc.GetElementsByTagName(sNode)[0];
            if (node != null)
                break;
        }
        if (node == null)
            return null;

        XmlDocument newDoc = new XmlDocument();
        newDoc.PreserveWhitespace = true;
        newDoc.LoadXml(node.OuterXml);

        XmlElement docElement = newDoc.DocumentElement;
        // The copy gets an explicit version 1.0, utf-8 declaration in front of its root.
        XmlDeclaration xmldecl = newDoc.CreateXmlDeclaration("1.0", "utf-8", null);
        newDoc.InsertBefore(xmldecl, docElement);
        return newDoc;
    }

    #region membros internos
    
    protected XmlDocument m_docWKRadarRVINFSe;
    protected string m_sNodeAutorizacao;
    protected string m_sNodeCancelamento;
    protected uint m_lCodigoMunicipioIBGEFilial;
    bool m_bEhPrefeituraModerna;
    bool m_bEhEGOVERNE;
    #endregion
}

internal static class XmlFixHelper
{
    /// <summary>
    /// Used as a MatchEvaluator, so the pattern must define three groups. Only group 2 is escaped:
    /// '&lt;', '&gt;', '&amp;', quotes and apostrophes become entities while groups 1 and 3 pass
    /// through unchanged. For example, content a&lt;b becomes a&amp;lt;b.
    /// </summary>
    public static string EscapeDiscriminacaoMatch(Match m)
    {
        string xmlPrefix = m.Groups[1].Value;
        string content = m.Groups[2].Value;
        string xmlSufix = m.Groups[3].Value;

        content = SecurityElement.Escape(content);
        return xmlPrefix + content + xmlSufix;
    }
}
