// Stand-in for the vendor's CR WCF server: console start. Settings in CRServer.exe.config;
// "--porta N" and "--pasta DIR" override Porta and PastaArmazenamento.
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace CRServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var porta = int.Parse(Argumento(args, "--porta") ?? ConfigurationManager.AppSettings["Porta"] ?? "8733");
            var pasta = Argumento(args, "--pasta") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PastaArmazenamento"] ?? "Armazenamento");
            var usuarios = (ConfigurationManager.AppSettings["Usuarios"] ?? "")
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Split(new[] { '=' }, 2))
                .Where(x => x.Length == 2)
                .ToDictionary(x => x[0].Trim(), x => x[1].Trim());
            var site = ConfigurationManager.AppSettings["SiteImplantacao"] ?? "DALDADEX";
            var validade = TimeSpan.FromMinutes(double.Parse(ConfigurationManager.AppSettings["ValidadeTokenMinutos"] ?? "60"));

            using (var servidor = new ServidorCR(porta, pasta, usuarios, site, validade))
            {
                Console.WriteLine($"CRServer em {servidor.Endereco}, pasta {Path.GetFullPath(pasta)}. Tecle Enter para parar.");
                // Sem console (entrada já no fim), roda até o processo ser encerrado.
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        private static string Argumento(string[] args, string nome)
        {
            var i = Array.IndexOf(args, nome);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }
    }
}
