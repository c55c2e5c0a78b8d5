using System;
using System.IO;
using System.Reflection;

namespace RadarWebNetMVC
{
    /// <summary>
    /// Finds the suite's install folder once per AppDomain and loads its assemblies from there when
    /// normal probing fails.
    /// </summary>
    public static class AssemblyResolver
    {
        private static readonly string PathInstalacaoRadar;

        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern bool SetDllDirectory(string pathName);

        /// <summary>
        /// The static constructor runs on first use of the class, which is why an empty Init call
        /// is enough to trigger the registry read and resolver hookup.
        /// </summary>
        static AssemblyResolver()
        {
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ELDETEC Sistemas\Radar Empresarial"))
            {
                // If the key or the "Path" value is missing, this throws and the type initializer
                // fails, so every later use of the class throws as well.
                PathInstalacaoRadar = key.GetValue("Path").ToString();
            }

            // Makes native DLLs in the install folder loadable by name for the whole process.
            SetDllDirectory(PathInstalacaoRadar);

            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        /// <summary>
        /// Any failure returns null so the runtime falls through to its own "could not load" error
        /// instead of throwing from inside the resolve event.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                // Only the simple name is kept, so version, culture and public key token in the
                // request are ignored.
                AssemblyName currentAssemblyName = new AssemblyName(args.Name);

                return LoadAssemblyRadar(currentAssemblyName.Name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null rather than throwing when no matching .dll exists in the install folder.
        /// </summary>
        public static Assembly LoadAssemblyRadar(string assemblyName)
        {
            string pathAssembly = Path.Combine(PathInstalacaoRadar, assemblyName + ".dll");

            if (File.Exists(pathAssembly) == false)
                return null;

            return Assembly.LoadFrom(pathAssembly);
        }

        /// <summary>
        /// O método Init serve apenas para definir o PathInstalacaoRadar antes da instanciação da classe.
        /// </summary>
        public static void Init() { /* Não faz nada, serve apenas para que aplicações que usem o assemblyResolver tenham uma forma de definir o PathInstalacaoRadar. */ }
    }
}
