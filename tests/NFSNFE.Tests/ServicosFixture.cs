using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Xunit;

// Mono loads the classes of the WSDL assemblies compiled at run time; test classes running side by side
// have crashed its class loader, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NFSNFE.Tests
{
    /// <summary>Starts the tax-services stand-in on a free 127.0.0.1 port for a test class.</summary>
    public sealed class ServicosFixture : IDisposable
    {
        private readonly ServicosFiscais.Servidor m_servidor = new ServicosFiscais.Servidor();
        private readonly List<string> m_arquivos = new List<string>();

        public ServicosFixture()
        {
            ServicePointManager.DefaultConnectionLimit = 64;
            m_servidor.Inicia(0);
            Certificado = ServicosFiscais.CertificadoTeste.Cria("1234");
        }

        public string Url
        {
            get { return m_servidor.UrlBase; }
        }

        public byte[] Certificado { get; private set; }

        /// <summary>Saves the service's WSDL to a file, as CChamaWebService expects it.</summary>
        internal CChamaWebServiceParam Parametros(string servico, ushort mod, ushort uTentativas = 1)
        {
            string wsdl = Path.Combine(Path.GetTempPath(), servico + "-" + Guid.NewGuid().ToString("N") + ".wsdl");
            new WebClient().DownloadFile(Url + "sefaz/" + servico + "?wsdl", wsdl);
            m_arquivos.Add(wsdl);
            return new CChamaWebServiceParam(wsdl, true, false, Certificado, "1234", 30000, "", "", "", "", 0,
                new Uri(Url + "sefaz/" + servico), uTentativas, 2, 0, mod, 0, 0);
        }

        public void Dispose()
        {
            m_servidor.Dispose();
            m_arquivos.ForEach(File.Delete);
        }
    }
}
