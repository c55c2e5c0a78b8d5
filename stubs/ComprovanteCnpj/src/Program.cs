// Start of the stand-in for the tax authority's CNPJ proof pages (ServidorComprovante).
using System;
using System.Threading;

namespace ComprovanteCnpj
{
    public static class Program
    {
        /// <summary>
        /// ComprovanteCnpj.exe [--porta 8790]
        /// Serves the companies of empresas.txt (beside the program) on http://127.0.0.1:porta/Servicos/cnpjreva/ until Ctrl+C.
        /// </summary>
        public static int Main(string[] args)
        {
            int porta = 8790;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--porta") porta = int.Parse(args[i + 1]);
                else
                {
                    Console.Error.WriteLine("uso: ComprovanteCnpj.exe [--porta 8790]");
                    return 2;
                }
            }
            ManualResetEvent fim = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; fim.Set(); };
            using (ServidorComprovante servidor = new ServidorComprovante(porta))
            {
                servidor.Iniciar();
                Console.WriteLine("ComprovanteCnpj em " + servidor.Endereco);
                fim.WaitOne();
            }
            return 0;
        }
    }
}
