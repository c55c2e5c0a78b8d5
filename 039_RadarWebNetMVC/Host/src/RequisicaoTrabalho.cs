/*
 * Implements the worker request through which System.Web reads a Pedido and writes its response.
 * Request data comes from the Pedido's fields, and status and headers are appended to Resposta.
 * Body bytes collect in a memory buffer. EndOfRequest copies that buffer into Resposta and sets
 * Fim, which Processa waits on.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace RadarWebNetMVC.Host
{
    /// <summary>The worker request System.Web reads the request from and writes the response to.</summary>
    public class RequisicaoTrabalho : SimpleWorkerRequest
    {
        private readonly Pedido pedido;
        private readonly MemoryStream saida = new MemoryStream();

        /// <summary>
        /// The base class gets the path without its leading slash, plus the query; TextWriter.Null
        /// is passed because the overrides below capture the output.
        /// </summary>
        public RequisicaoTrabalho(Pedido pedido)
            : base(pedido.Caminho.TrimStart('/'), pedido.Consulta, TextWriter.Null)
        {
            this.pedido = pedido;
        }

        public Resposta Resposta { get; } = new Resposta();
        public ManualResetEvent Fim { get; } = new ManualResetEvent(false);

        /// <summary>
        /// Returns the value of the first header whose name matches, ignoring case, or null when
        /// none matches.
        /// </summary>
        private string Cabecalho(string nome) => pedido.Cabecalhos.FirstOrDefault(c => string.Equals(c[0], nome, StringComparison.OrdinalIgnoreCase))?[1];

        public override string GetHttpVerbName() => pedido.Metodo;
        public override string GetHttpVersion() => pedido.Protocolo;
        public override string GetUriPath() => pedido.Caminho;
        public override string GetQueryString() => pedido.Consulta;
        public override string GetRawUrl() => string.IsNullOrEmpty(pedido.Consulta) ? pedido.Caminho : pedido.Caminho + "?" + pedido.Consulta;
        public override string GetRemoteAddress() => pedido.EnderecoRemoto;
        public override int GetRemotePort() => pedido.PortaRemota;
        public override string GetLocalAddress() => "127.0.0.1";
        public override int GetLocalPort() => pedido.PortaLocal;
        public override string GetServerName() => "127.0.0.1";

        public override string GetKnownRequestHeader(int index) => Cabecalho(GetKnownRequestHeaderName(index));

        public override string GetUnknownRequestHeader(string name) => Cabecalho(name);

        public override string[][] GetUnknownRequestHeaders()
        {
            // Headers that GetKnownRequestHeaderIndex reports with a negative index are the
            // unknown ones.
            return pedido.Cabecalhos.Where(c => GetKnownRequestHeaderIndex(c[0]) < 0).ToArray();
        }

        public override byte[] GetPreloadedEntityBody() => pedido.Corpo;
        public override int GetPreloadedEntityBodyLength() => pedido.Corpo.Length;
        public override int GetTotalEntityBodyLength() => pedido.Corpo.Length;
        /// <summary>
        /// The whole body is preloaded, so ReadEntityBody has nothing more to supply and returns
        /// zero.
        /// </summary>
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override string GetServerVariable(string name)
        {
            switch (name)
            {
                case "SERVER_PROTOCOL": return pedido.Protocolo;
                case "ALL_RAW": return string.Join("\r\n", pedido.Cabecalhos.Select(c => c[0] + ": " + c[1]));
                // The listener binds plain http only, so HTTPS is reported as off.
                case "HTTPS": return "off";
                default: return base.GetServerVariable(name);
            }
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Resposta.Status = statusCode;
            Resposta.Descricao = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            Resposta.Cabecalhos.Add(new[] { GetKnownResponseHeaderName(index), value });
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Resposta.Cabecalhos.Add(new[] { name, value });
        }

        /// <summary>
        /// Body chunks are buffered until EndOfRequest rather than streamed.
        /// </summary>
        public override void SendResponseFromMemory(byte[] data, int length) => saida.Write(data, 0, length);

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                // A negative length means read to the end, so a 1000-byte file at offset 200 gives
                // an 800-byte buffer; only the bytes that Read returns are written.
                var buf = new byte[length < 0 ? f.Length - offset : length];
                int lidos = f.Read(buf, 0, buf.Length);
                saida.Write(buf, 0, lidos);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// There is nothing to flush, because the body goes out whole after EndOfRequest.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            Resposta.Corpo = saida.ToArray();
            Fim.Set();
        }
    }
}
