using System;
using System.Text;
using System.Xml; // XmlTextWriter, XmlDocument
using System.Globalization; // CultureInfo

    class NoNamespaceXmlTextWriter : System.Xml.XmlTextWriter
    {
        // flag indicating whether we're currently
        // suppressing the output of namespaces
        private bool m_bSuppressing;

        // constructor just hands everything off to the base class
        // but also initializes the suppressing flag to false
        public NoNamespaceXmlTextWriter(System.Text.StringBuilder sb, XmlWriterSettings settings)
            : base(new System.IO.StringWriter(sb, CultureInfo.InvariantCulture))
        {
            bool bConstruido = false;
            try
            {
                // Only Indent and IndentChars are taken from the settings; any other
                // XmlWriterSettings values have no effect on this writer.
                Formatting = settings.Indent ? Formatting.Indented : Formatting.None;

                if (!string.IsNullOrEmpty(settings.IndentChars))
                {
                    Char[] aIndentChar;
                    aIndentChar = settings.IndentChars.ToCharArray();
                    // XmlTextWriter repeats a single character, so "  " becomes IndentChar ' '
                    // with Indentation 2, and the two-character setting is reproduced exactly.
                    this.IndentChar = aIndentChar[0];
                    this.Indentation = settings.IndentChars.Length;
                }
                m_bSuppressing = false;
                bConstruido = true;
            }
            finally
            {
                // If configuring the writer throws, the base writer is disposed here so the
                // StringWriter is not left open.
                if (!bConstruido)
                {
                    base.Dispose(true);
                }
            }
            

        } // constructor

        // These methods are the ones that we need to override.  The
        // rub is that we only want to suppress the namespaces.  All other
        // params need to be passed as-is to the base implementation.

        // Note:  we strip all namespaces here, since the user is
        // trying to keep those namespaces internal anyway.
        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            string sEmpty = "";
            // The prefix and namespace are replaced with empty strings, so every element is
            // written unqualified under its local name.
            base.WriteStartElement(sEmpty, localName, sEmpty);
        } // WriteStartElement

        // Method WriteStartAttribute:  on one condition, we want to
        // explicitly suppress the output:  if the attribute is a
        // namespace attribute.  To write this attribute would generate
        // invalid Xml, since we strip the namespace.  If the attribute
        // isn't a namespace attribute, we're cool with writing it
        public override void WriteStartAttribute(string prefix, string localName,
            string ns)
        {
            // Any namespace attributes we want to cut
            if (prefix == "xmlns" ||
                (prefix == "" && localName == "xmlns"))
            {
                // Namespace declarations are never started; the flag tells WriteString and
                // WriteEndAttribute to drop this attribute's value and its end.
                m_bSuppressing = true;
            }// if
            else
            {
                // OK, now we pass empty values to the base namespace methods to
                // make sure the namespace attributes are not emitted (except for the xml prefix)
                if (prefix == "xml")
                {
                    // The reserved xml prefix, as in xml:lang, keeps its namespace because it
                    // needs no declaration and would change meaning without it.
                    base.WriteStartAttribute(prefix, localName, ns);
                }// if
                else
                {
                    string sEmpty = "";
                    base.WriteStartAttribute(sEmpty, localName, sEmpty);
                } // else
            } // else
        } // WriteStartAttribute

        // we have to override WriteEndAttribute because the base class
        // will raise an InvalidOperationException if we don't
        public override void WriteEndAttribute()
        {
            if (m_bSuppressing) {
                m_bSuppressing = false;
            }// if
            else {
                // An end is only passed to the base writer when a matching start was written,
                // which keeps its attribute state consistent.
                base.WriteEndAttribute();
            } // else
        } // WriteEndAttribute

        // this must also be suppressed if we're in the middle of
        // suppressing a namespace-related string
        public override void WriteString(string s)
        {
            // While a declaration is being suppressed, its namespace URI text must not reach the
            // output.
            if (!m_bSuppressing) {
                base.WriteString(s);
            }
        } // WriteString

        // Here's the public static method that we use to transform the
        // passed-in string, stripping it of all namespaces.
        public static string StripNamespaces(string sMensagemXML)
        {
            XmlDocument oXmlDoc = new XmlDocument();
            // Malformed input makes LoadXml throw before any writer is created.
            oXmlDoc.LoadXml(sMensagemXML); //string carregado na memória

            StringBuilder oStringBuilder = new StringBuilder();
            XmlWriterSettings oXmlWriterSettings = new XmlWriterSettings();
            oXmlWriterSettings.Indent = true;
            oXmlWriterSettings.IndentChars = "  ";

            NoNamespaceXmlTextWriter oXmlTextWriter = new NoNamespaceXmlTextWriter(oStringBuilder, oXmlWriterSettings);
            // Disposing the handle closes the writer, which flushes its pending output into the
            // StringBuilder before that builder is read below.
            using (AutoHandle simplegash = new AutoHandle(oXmlTextWriter))
            {
                oXmlDoc.WriteTo(oXmlTextWriter);
            }

            return oStringBuilder.ToString(); // baseado acima NAO RECEBE NAMESPACES.
        } // StripNamespaces
    } // NoNamespaceXmlTextWriter
