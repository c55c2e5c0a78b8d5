using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WelvoVio;

namespace WelvoVio.Example
{
    /// <summary>
    /// Plays the COM caller of WelvoVio: WelvoVio.Example.exe ROTINA [NOME:valor ...] makes one
    /// InvocaBrowser call with those arguments and prints what it returns. The window (or, for the
    /// CNPJ query, the browser) is closed after a few seconds, as its user would; the CNPJ query
    /// runs Debian's chromium, registered as the msedge the code looks for, against the proof-page
    /// stand-in (stubs/ComprovanteCnpj) named in the .config, and the browser is ended afterwards.
    /// </summary>
    static class Program
    {
        const int SegundosJanela = 15;

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("uso: WelvoVio.Example.exe ROTINA [NOME:valor ...]  (1 SicalcWeb, 2 Qualificação Cadastral, 3 Consulta CNPJ)");
                return 2;
            }
            int rotina = int.Parse(args[0]);
            string[] parametros = args.Skip(1).ToArray();
            IWKBrowser browser = new WKBrowser();

            string resultado;
            if (rotina == WKBrowser.ROTINA_CONSULTA_CNPJ)
            {
                RegistraNavegador();
                using (new System.Threading.Timer(s => EncerraNavegador(), null, SegundosJanela * 1000, Timeout.Infinite))
                {
                    try
                    {
                        resultado = browser.InvocaBrowser(parametros, rotina);
                    }
                    finally
                    {
                        EncerraNavegador();
                    }
                }
            }
            else
            {
                resultado = AbreEFecha(SegundosJanela, () => browser.InvocaBrowser(parametros, rotina));
            }
            Console.WriteLine(Mostra(resultado));
            return 0;
        }

        static string Mostra(string resultado)
        {
            return resultado == "" ? "\"\" (retorno vazio)" : resultado;
        }

        /// <summary>Closes every open window after the given seconds, while the call runs.</summary>
        static string AbreEFecha(int segundos, Func<string> chamada)
        {
            System.Windows.Forms.Timer fecha = new System.Windows.Forms.Timer { Interval = segundos * 1000 };
            fecha.Tick += (s, e) =>
            {
                fecha.Stop();
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    Application.OpenForms[i].Close();
            };
            fecha.Start();
            try
            {
                return chamada();
            }
            finally
            {
                fecha.Dispose();
            }
        }

        /// <summary>
        /// Registers Debian's chromium under the App Paths key where the code looks for msedge.exe,
        /// through a launcher (chromium needs --no-sandbox when run as root). With
        /// MONO_REGISTRY_PATH set, Mono keeps that machine key in the folder it names.
        /// </summary>
        static void RegistraNavegador()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "welvovio-example");
            Directory.CreateDirectory(pasta);
            string lancador = Path.Combine(pasta, "msedge");
            string semSandbox = Environment.UserName == "root" ? " --no-sandbox" : "";
            File.WriteAllText(lancador, "#!/bin/sh\nexec /usr/bin/chromium" + semSandbox + " \"$@\" 2>/dev/null\n");
            Process("chmod", "+x " + lancador);

            using (RegistryKey chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe"))
            {
                chave.SetValue(null, lancador);
            }
        }

        static void Process(string programa, string argumentos)
        {
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(programa, argumentos) { UseShellExecute = false }))
                p.WaitForExit();
        }

        /// <summary>
        /// The code ends its browser through WMI, which Mono lacks; the chromium processes this
        /// example started (those using the query's profile folder) are ended here by their id.
        /// </summary>
        static void EncerraNavegador()
        {
            string perfil = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AldeBex", "Radar", "EdgeCNPJ");
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid))
                    continue;
                try
                {
                    string linha = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                    if (linha.Contains("--user-data-dir=" + perfil))
                        System.Diagnostics.Process.GetProcessById(pid).Kill();
                }
                catch
                {
                }
            }
        }
    }
}
