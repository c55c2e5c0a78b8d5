using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;

namespace selrovia
{
    /// <summary>
    /// Marks a web-service method whose SOAP request and response are traced.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TraceExtensionAttribute : SoapExtensionAttribute
    {
        private int m_iPriority;

        public override Type ExtensionType
        {
            get { return typeof(TraceExtension); }
        }

        public override int Priority
        {
            get { return m_iPriority; }
            set { m_iPriority = value; }
        }
    }

    /// <summary>
    /// Copies each SOAP message as it passes and writes it to System.Diagnostics.Trace, leaving
    /// the message itself unchanged.
    /// </summary>
    public class TraceExtension : SoapExtension
    {
        private Stream m_oldStream;
        private Stream m_newStream;

        public override Stream ChainStream(Stream stream)
        {
            m_oldStream = stream;
            m_newStream = new MemoryStream();
            return m_newStream;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type WebServiceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    // The request was written to our stream: trace it and pass it on.
                    m_newStream.Position = 0;
                    Trace.WriteLine("SOAP pedido: " + LeTexto(m_newStream));
                    m_newStream.Position = 0;
                    m_newStream.CopyTo(m_oldStream);
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    // The response is still in the wire stream: copy it for the reader and trace it.
                    m_oldStream.CopyTo(m_newStream);
                    m_newStream.Position = 0;
                    Trace.WriteLine("SOAP resposta: " + LeTexto(m_newStream));
                    m_newStream.Position = 0;
                    break;
            }
        }

        private static string LeTexto(Stream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, 4096);
            return reader.ReadToEnd();
        }
    }
}
