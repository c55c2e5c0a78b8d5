// Stand-in for the vendor's CR WCF server: hosts CRServiceServidor at
// http://127.0.0.1:<porta>/CRService.svc (basicHttp) and answers plain HTTP at the site root,
// which CR.Common probes before it uses an endpoint.
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.Threading;

namespace CRServer
{
    public class ServidorCR : IDisposable
    {
        private readonly ServiceHost _host;
        private readonly HttpListener _raiz;

        public ServidorCR(int porta, string pastaArmazenamento, IDictionary<string, string> usuarios, string siteImplantacao, TimeSpan validadeToken)
        {
            Endereco = $"http://127.0.0.1:{porta}/CRService.svc";
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

            _raiz = new HttpListener();
            _raiz.Prefixes.Add($"http://127.0.0.1:{porta}/");
            _raiz.Start();
            new Thread(AtenderRaiz) { IsBackground = true }.Start();

            _host = new ServiceHost(new CRServiceServidor(pastaArmazenamento, usuarios, siteImplantacao, validadeToken), new Uri(Endereco));
            _host.AddServiceEndpoint(typeof(ICRServiceServidor), binding, "");
            _host.Open();
        }

        public string Endereco { get; }

        private void AtenderRaiz()
        {
            while (_raiz.IsListening)
            {
                try
                {
                    var contexto = _raiz.GetContext();
                    contexto.Response.StatusCode = 200;
                    contexto.Response.Close();
                }
                catch (Exception)
                {
                    if (!_raiz.IsListening)
                        return;
                }
            }
        }

        public void Dispose()
        {
            try { _host.Close(); } catch (Exception) { _host.Abort(); }
            _raiz.Stop();
            _raiz.Close();
        }
    }
}
