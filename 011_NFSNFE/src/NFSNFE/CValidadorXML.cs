/*
 * Validates XML against XSD files and builds readable error text. Each public entry point resets
 * m_bTeveErro, m_Erros and m_ListNodes, then streams the document through a validating XmlReader.
 * It records the element name seen at each depth so EventoValidador can print the path to a
 * failing node, and returns true only when no error-level event or exception occurred. The Faca
 * overloads use one schema under a given namespace. The XmlElement and XmlDocument overloads of
 * ValidarXmlContraXsd funnel into the Stream version, which compiles several schemas, optionally
 * the XML-DSig one, and can strip signatures first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;


namespace NFSNFE
{
    internal class CValidadorXML
    {
        const string XmlDsigNs = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Set by EventoValidador on error-level events and by the catch blocks; the public methods
        /// return its negation.
        /// </summary>
        bool m_bTeveErro;

        string m_Erros;

        /// <summary>
        /// Element name per depth from the latest pass: slot n holds the most recent element opened
        /// at depth n, so deeper slots may be stale.
        /// </summary>
        List<string> m_ListNodes;

        public CValidadorXML()
        {
            m_bTeveErro = false;
        }

        /// <summary>
        /// A null TipoEsquema throws ArgumentNullException. Without the DTD flag only the first
        /// entry of m_aArquivosEsquemas is used, and First throws on a null or empty list outside
        /// any try, so that reaches the caller instead of m_Erros. With the flag, all schemas plus
        /// m_DsigXsdPath are loaded and signatures are kept.
        /// </summary>
        public bool Faca(XmlElement xmlElement, CNFE_TipoXML TipoEsquema)
        {
            if (TipoEsquema == null)
            {
                throw new ArgumentNullException("TipoEsquema");
            }
            if (!TipoEsquema.m_bValidacaoXSDComDTD)
            {
                string sNamespace = TipoEsquema.m_Namespace;
                string sArquivoXSD = Enumerable.First<string>(TipoEsquema.m_aArquivosEsquemas);
                return Faca(new StringReader(xmlElement.OuterXml), sArquivoXSD, sNamespace);
            }
            string xmlDsigXsdPath = TipoEsquema.m_DsigXsdPath;
            IEnumerable<string> xsdPaths = TipoEsquema.m_aArquivosEsquemas;
            return this.ValidarXmlContraXsd(xmlElement, xsdPaths, xmlDsigXsdPath, false);
        }

        public bool Faca(XmlElement xmlElement, string sArquivoXSD, string sNamespace)
        {
            bool result = Faca(new StringReader(xmlElement.OuterXml), sArquivoXSD, sNamespace);
            return result;
        }

        public bool Faca(TextReader xmlText, string sArquivoXSD, string sNamespace)
        {
            XmlReader xmlReader = null;
            try
            {
                this.m_bTeveErro = false;
                this.m_Erros = string.Empty;
                if (this.m_ListNodes == null)
                {
                    this.m_ListNodes = new List<string>();
                }
                else
                {
                    this.m_ListNodes.Clear();
                }
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                // Loads the XSD here inside the try, so a missing or invalid schema file is
                // recorded as an error rather than thrown.
                xmlReaderSettings.Schemas.Add(sNamespace, sArquivoXSD);
                xmlReaderSettings.ValidationType = ValidationType.Schema;
                xmlReaderSettings.ValidationEventHandler += new ValidationEventHandler(this.EventoValidador);
                // Warnings reach EventoValidador too, but it ignores non-error severities, so they
                // never fail validation.
                xmlReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                xmlReader = XmlReader.Create(xmlText, xmlReaderSettings);
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element || xmlReader.Depth < 0)
                    {
                        continue;
                    }
                    // For <a><b/><c/></a> the list goes [a], [a,b], then [a,c] as c overwrites
                    // slot 1, so a path built at c reads a\c.
                    if (xmlReader.Depth < this.m_ListNodes.Count)
                    {
                        this.m_ListNodes[xmlReader.Depth] = xmlReader.Name;
                    }
                    else
                    {
                        this.m_ListNodes.Add(xmlReader.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                string text4;
                // Prefers the inner exception's message, and replaces any text EventoValidador had
                // already gathered.
                if (ex.InnerException != null)
                {
                    text4 = ex.InnerException.Message;
                }
                else
                {
                    text4 = ex.Message;
                }
                this.m_Erros = text4;
                this.m_bTeveErro = true;
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
                // Inserted at position 0 after all messages are in, so the schema name heads the
                // text once however many errors followed.
                if (this.m_bTeveErro)
                {
                    string text = "Arquivo SCHEMA: " + sArquivoXSD + "\r\n\r\n";
                    this.m_Erros = this.m_Erros.Insert(0, text);
                }
            }
            return !this.m_bTeveErro;
        }

        public bool ValidarXmlContraXsd(Stream xmlStream, IEnumerable<string> xsdPaths, string xmlDsigXsdPath, bool removeSignatureBeforeValidate)
        {
            XmlReader xmlReader = null;
            try
            {
                this.m_bTeveErro = false;
                this.m_Erros = string.Empty;
                if (this.m_ListNodes == null)
                {
                    this.m_ListNodes = new List<string>();
                }
                else
                {
                    this.m_ListNodes.Clear();
                }
                // Both branches fill this buffer so the reader always gets a seekable copy;
                // copying starts at xmlStream's current position.
                MemoryStream memoryStream = new MemoryStream();
                if (removeSignatureBeforeValidate)
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.PreserveWhitespace = true;
                    xmlDocument.Load(xmlStream);
                    XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
                    xmlNamespaceManager.AddNamespace("ds", XmlDsigNs);
                    // Matches every XML-DSig Signature element at any depth, not just one under
                    // the root.
                    XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//ds:Signature", xmlNamespaceManager);
                    if (xmlNodeList != null && xmlNodeList.Count > 0)
                    {
                        foreach (XmlNode xmlNode in xmlNodeList)
                        {
                            xmlNode.ParentNode.RemoveChild(xmlNode);
                        }
                    }
                    xmlDocument.Save(memoryStream);
                }
                else
                {
                    xmlStream.CopyTo(memoryStream);
                }
                if (memoryStream.CanSeek)
                {
                    // Rewinds after writing; otherwise the reader would start at the end and see
                    // no content.
                    memoryStream.Seek(0L, SeekOrigin.Begin);
                }
                XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
                // Lets xs:include and xs:import inside the schemas load files relative to each
                // schema's location.
                xmlSchemaSet.XmlResolver = new XmlUrlResolver();
                foreach (string current in xsdPaths)
                {
                    AddSchemaAutoNamespaceAllowDtd(xmlSchemaSet, current);
                }
                if (!string.IsNullOrWhiteSpace(xmlDsigXsdPath))
                {
                    if (!File.Exists(xmlDsigXsdPath))
                    {
                        throw new FileNotFoundException("XSD do XML-DSig não encontrado.", xmlDsigXsdPath);
                    }
                    AddSchemaWithKnownNamespaceAllowDtd(xmlSchemaSet, XmlDsigNs, xmlDsigXsdPath);
                }
                // Runs after all schemas are added so cross-schema references resolve; a failure
                // lands in the catch block.
                xmlSchemaSet.Compile();
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                xmlReaderSettings.ValidationType = ValidationType.Schema;
                xmlReaderSettings.Schemas = xmlSchemaSet;
                // The document itself gets no resolver and no DTDs; DTD parsing is allowed only
                // while reading the schema files.
                xmlReaderSettings.XmlResolver = null;
                xmlReaderSettings.DtdProcessing = DtdProcessing.Prohibit;
                // Assigns rather than ORs, so the flags are exactly warnings plus key, unique and
                // keyref checking.
                xmlReaderSettings.ValidationFlags = (XmlSchemaValidationFlags.ReportValidationWarnings | XmlSchemaValidationFlags.ProcessIdentityConstraints);
                xmlReaderSettings.ValidationEventHandler += new ValidationEventHandler(this.EventoValidador);
                xmlReader = XmlReader.Create(memoryStream, xmlReaderSettings);
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element || xmlReader.Depth < 0)
                    {
                        continue;
                    }
                    if (xmlReader.Depth < this.m_ListNodes.Count)
                    {
                        this.m_ListNodes[xmlReader.Depth] = xmlReader.Name;
                    }
                    else
                    {
                        this.m_ListNodes.Add(xmlReader.Name);
                    }
                }
            }
            catch (Exception ex2)
            {
                string mensagem;
                // When a schema failed to load, OnSchemaLoadError wrapped the original exception,
                // so this records the underlying schema message, not the wrapper's.
                if (ex2.InnerException != null)
                {
                    mensagem = ex2.InnerException.Message;
                }
                else
                {
                    mensagem = ex2.Message;
                }
                this.m_Erros = mensagem;
                this.m_bTeveErro = true;
            }
            finally
            {
                if (this.m_bTeveErro)
                {
                    string text2;
                    if (xsdPaths == null)
                    {
                        text2 = string.Empty;
                    }
                    else
                    {
                        // Lists all schema paths separated by semicolons.
                        text2 = string.Join(";", xsdPaths);
                    }
                    string text = "Arquivo SCHEMA: " + text2 + "\r\n\r\n";
                    this.m_Erros = this.m_Erros.Insert(0, text);
                }
            }
            return !this.m_bTeveErro;
        }

        public bool ValidarXmlContraXsd(XmlDocument xmlDoc, IEnumerable<string> xsdPaths, string xmlDsigXsdPath, bool removeSignatureBeforeValidate)
        {
            MemoryStream memoryStream = new MemoryStream();
            xmlDoc.Save(memoryStream);
            // Rewinds so the Stream overload reads the saved document from its start.
            memoryStream.Position = 0L;
            bool result = this.ValidarXmlContraXsd(memoryStream, xsdPaths, xmlDsigXsdPath, removeSignatureBeforeValidate);
            return result;
        }

        public bool ValidarXmlContraXsd(XmlElement xmlElement, IEnumerable<string> xsdPaths, string xmlDsigXsdPath, bool removeSignatureBeforeValidate)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.PreserveWhitespace = true;
            // Reparsing OuterXml makes the element the root of its own document, so the schemas
            // must declare it as a top-level element.
            xmlDocument.LoadXml(xmlElement.OuterXml);
            return this.ValidarXmlContraXsd(xmlDocument, xsdPaths, xmlDsigXsdPath, removeSignatureBeforeValidate);
        }

        /// <summary>
        /// Throws FileNotFoundException before reading a missing file. DTDs inside the schema are
        /// parsed, and load problems go to OnSchemaLoadError, which throws. The schema's own
        /// targetNamespace decides where it sits in the set.
        /// </summary>
        static void AddSchemaAutoNamespaceAllowDtd(XmlSchemaSet set, string schemaPath)
        {
            if (!File.Exists(schemaPath))
            {
                throw new FileNotFoundException("XSD não encontrado.", schemaPath);
            }
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.XmlResolver = new XmlUrlResolver();
            XmlSchema schema = XmlSchema.Read(XmlReader.Create(File.OpenRead(schemaPath), settings), new ValidationEventHandler(new CValidadorXML().OnSchemaLoadError));
            set.Add(schema);
        }

        /// <summary>
        /// Reads the XML-DSig schema the same way but checks no file itself; ValidarXmlContraXsd
        /// calls File.Exists first.
        /// </summary>
        static void AddSchemaWithKnownNamespaceAllowDtd(XmlSchemaSet set, string ns, string schemaPath)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.XmlResolver = new XmlUrlResolver();
            XmlSchema schema = XmlSchema.Read(XmlReader.Create(File.OpenRead(schemaPath), settings), new ValidationEventHandler(new CValidadorXML().OnSchemaLoadError));
            set.Add(schema);
        }

        /// <summary>
        /// Turns any schema load event, warning or error, into an exception that keeps the original
        /// as inner exception, aborting the load.
        /// </summary>
        void OnSchemaLoadError(object s, ValidationEventArgs e)
        {
            string mensagem = e.Message;
            throw new Exception(string.Format("Erro ao carregar XSD: {0}", mensagem), e.Exception);
        }

        /// <summary>
        /// Only error severity counts. A path is added when the sender is an XmlReader on a start
        /// or end tag; the Depth &lt;= Count check keeps the loop inside m_ListNodes, otherwise
        /// only the node name is given. A line break is added before each message after the first;
        /// e.Exception supplies the line and column.
        /// </summary>
        void EventoValidador(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error)
            {
                this.m_bTeveErro = true;
                string text = null;
                XmlReader xmlReader = sender as XmlReader;
                if (xmlReader != null && !string.IsNullOrEmpty(xmlReader.Name))
                {
                    if (xmlReader.NodeType == XmlNodeType.Element || xmlReader.NodeType == XmlNodeType.EndElement)
                    {
                        text = "Caminho: ";
                        if (xmlReader.Depth <= this.m_ListNodes.Count)
                        {
                            for (int num = 0; num < xmlReader.Depth; num++)
                            {
                                text += this.m_ListNodes[num];
                                text += "\\";
                            }
                        }
                        text += xmlReader.Name;
                        text += "\r\n";
                    }
                }
                if (!string.IsNullOrEmpty(this.m_Erros))
                {
                    this.m_Erros = this.m_Erros + "\r\n";
                }
                this.m_Erros = this.m_Erros + string.Format("ERROR Linha: {0}, Coluna: {1}, Descrição: {2}\r\n{3}", e.Exception.LineNumber, e.Exception.LinePosition, e.Message, text);
            }
        }
    }
}
