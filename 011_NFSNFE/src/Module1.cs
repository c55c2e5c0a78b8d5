using System;
using System.IO;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

/// <summary>
/// Module-level functions of the mixed assembly that the managed classes call. Module1.oua(), which
/// only returns a hidden string constant, is declared in Module1.Native.cs and stays missing.
/// </summary>
internal static partial class Module1
{
    /// <summary>
    /// Installed as ServicePointManager.ServerCertificateValidationCallback only when the caller asked
    /// to ignore the server certificate (m_bIgnorar_ServerCertificate), so every certificate is
    /// accepted.
    /// </summary>
    public static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        return true;
    }

    /// <summary>
    /// Releases a native buffer handed over for marshaling (msclr PointerReleaser); a null pointer is
    /// ignored, as delete of null is.
    /// </summary>
    public static unsafe void ReleaseNativeBuffer(void* p)
    {
        if (p != null)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }

    /// <summary>
    /// Copies iTamanho bytes of native XML text into a MemoryStream positioned at its start, ready for
    /// XmlDocument.Load.
    /// </summary>
    public static unsafe MemoryStream StreamFromNativeXml(byte* cXML, int iTamanho)
    {
        byte[] aBytes = new byte[iTamanho];
        if (iTamanho > 0)
        {
            Marshal.Copy((IntPtr)cXML, aBytes, 0, iTamanho);
        }
        return new MemoryStream(aBytes, false);
    }

    /// <summary>
    /// Runs an XPath query relative to refNode with one namespace prefix bound to nsURI.
    /// </summary>
    public static XmlNodeList SelectNodesNs(XmlDocument doc, XmlElement refNode, string strNSPrefix, string nsURI, string xpathQuery)
    {
        XmlNamespaceManager nsMgr = new XmlNamespaceManager(doc.NameTable);
        nsMgr.AddNamespace(strNSPrefix, nsURI);
        return refNode.SelectNodes(xpathQuery, nsMgr);
    }

    /// <summary>
    /// As SelectNodesNs, but returns only the first node found, or null.
    /// </summary>
    public static XmlNode SelectSingleNodeNs(XmlDocument doc, XmlElement refNode, string strNSPrefix, string nsURI, string xpathQuery)
    {
        XmlNamespaceManager nsMgr = new XmlNamespaceManager(doc.NameTable);
        nsMgr.AddNamespace(strNSPrefix, nsURI);
        return refNode.SelectSingleNode(xpathQuery, nsMgr);
    }

    /// <summary>
    /// Destructor of the native block behind NativeBlock: clears its bytes in place. The memory
    /// itself belongs to whoever allocated the block.
    /// </summary>
    public static unsafe void ClearNativeBlock(NativeBlockLayout* block)
    {
        if (block == null)
        {
            return;
        }
        byte* p = (byte*)block;
        for (int i = 0; i < sizeof(NativeBlockLayout); i++)
        {
            p[i] = 0;
        }
    }
}

/// <summary>
/// Native layout of the 64-byte block that NativeBlock wraps; only its size matters to managed code.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct NativeBlockLayout
{
#pragma warning disable CS0169
    private long _;
#pragma warning restore CS0169
}
