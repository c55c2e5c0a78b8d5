/*
 * Wraps a ServidorCR for tests. On construction it picks a free loopback port and a unique temp
 * folder, then creates the server with one user, that user's password hash, the site name the
 * tests expect back, and a token lifetime. Tests use Endereco for client calls and the Upload and
 * Download paths to seed or check files on the server side. Dispose disposes the server before
 * deleting the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CRServer;

namespace CR.Common.Tests
{
    /// <summary>
    /// The CR server stand-in on a free 127.0.0.1 port, with user "demo" and a temporary storage
    /// folder (Pasta/demo/Upload and Pasta/demo/Download).
    /// </summary>
    public sealed class ServidorTeste : IDisposable
    {
        public const string Usuario = "demo";
        public const string PassHash = "hash-de-teste";

        private readonly ServidorCR _servidor;

        /// <summary>
        /// validadeTokenSegundos sets how long issued tokens stay valid; the expiry test passes 1
        /// so that a token lapses almost at once.
        /// </summary>
        public ServidorTeste(int validadeTokenSegundos = 300)
        {
            Porta = PortaLivre();
            Pasta = Path.Combine(Path.GetTempPath(), "crserver-" + Guid.NewGuid().ToString("N"));
            _servidor = new ServidorCR(Porta, Pasta, new Dictionary<string, string> { { Usuario, PassHash } }, "DALDADEX", TimeSpan.FromSeconds(validadeTokenSegundos));
        }

        public int Porta { get; }
        public string Pasta { get; }
        public string Endereco => _servidor.Endereco;
        public string Upload => Path.Combine(Pasta, Usuario, "Upload");
        public string Download => Path.Combine(Pasta, Usuario, "Download");

        public static int PortaLivre()
        {
            // Binding to port 0 lets the OS choose an unused port, which is read from the endpoint
            // and then released for the caller.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        public void Dispose()
        {
            _servidor.Dispose();
            // An IOException while deleting is ignored, so leftover files do not fail the test.
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }
    }
}
