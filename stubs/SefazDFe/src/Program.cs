// Start of the stand-in for the national NF-e/CT-e distribution and event services (ServidorDFe).
using System;
using System.Threading;

namespace SefazDFe {
    public static class Program {
        /// <summary>
        /// SefazDFe.exe [--porta 8089] [--documentos pasta] [--eventos pasta] [--limite 100]
        /// Serves on http://127.0.0.1:porta until Ctrl+C.
        /// </summary>
        public static int Main(string[] args) {
            int porta = 8089, limite = 100;
            string pasta = null, eventos = null;
            for (int i = 0; i + 1 < args.Length; i += 2) {
                if (args[i] == "--porta") porta = int.Parse(args[i + 1]);
                else if (args[i] == "--documentos") pasta = args[i + 1];
                else if (args[i] == "--eventos") eventos = args[i + 1];
                else if (args[i] == "--limite") limite = int.Parse(args[i + 1]);
                else {
                    Console.Error.WriteLine("uso: SefazDFe.exe [--porta 8089] [--documentos pasta] [--eventos pasta] [--limite 100]");
                    return 2;
                }
            }
            ManualResetEvent fim = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; fim.Set(); };
            // Serves plain HTTP on the loopback address with no client certificate, unlike the
            // national services, which need HTTPS with a client certificate.
            using (ServidorDFe servidor = new ServidorDFe(porta, pasta, eventos) { LimitePorHora = limite, Registro = Console.WriteLine }) {
                servidor.Iniciar();
                Console.WriteLine("SefazDFe em " + servidor.Endereco + " (documentos: " + (pasta ?? "nenhuma pasta") + ")");
                fim.WaitOne();
            }
            return 0;
        }
    }
}
