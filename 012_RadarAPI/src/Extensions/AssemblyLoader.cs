/*
 * Lets the process load the Radar libraries from a folder outside its own probing path. The static
 * constructor finds that folder once by walking up at most two parent directories from the
 * executing assembly's directory. LoadAssemblies then hooks AppDomain.AssemblyResolve so that,
 * when normal binding fails for one of the listed short names, the DLL is loaded from that folder.
 * Names not on the list are left to other resolvers.
 */
using System.Reflection;

namespace Radar.API.Extensions
{
    public static class AssemblyLoader
    {
        private static readonly string _pathAssembliesRadar;
        /// <summary>
        /// Short assembly names the resolver will serve, matched ordinally and case-sensitively,
        /// with version and culture ignored. The first entry also serves as the marker file that
        /// identifies the folder, so reordering the list changes how the folder is found.
        /// </summary>
        private static readonly string[] BIBLIOTECAS_RADAR =
        {
            "Radar.API.Connection",                     "Radar.API.Connection.Comercial",
            "Radar.API.Connection.Compras",             "Radar.API.Connection.Conciliacao",
            "Radar.API.Connection.Contabil",            "Radar.API.Connection.Custos",
            "Radar.API.Connection.Empresarial",         "Radar.API.Connection.Estoque",
            "Radar.API.Connection.Executivo",           "Radar.API.Connection.Financeiro",
            "Radar.API.Connection.Folha",               "Radar.API.Connection.GED",
            "Radar.API.Connection.Gerenciador",         "Radar.API.Connection.IRPJ",
            "Radar.API.Connection.Manutencao",          "Radar.API.Connection.NFCe",
            "Radar.API.Connection.Orcamento",           "Radar.API.Connection.Ponto",
            "Radar.API.Connection.Producao",            "Radar.API.Connection.Qualidade",

            "Radar.API.Model",                          "Radar.API.Model.Comercial",
            "Radar.API.Model.Compras",                  "Radar.API.Model.Conciliacao",
            "Radar.API.Model.Contabil",                 "Radar.API.Model.Custos",
            "Radar.API.Model.Empresarial",              "Radar.API.Model.Estoque",
            "Radar.API.Model.Executivo",                "Radar.API.Model.Financeiro",
            "Radar.API.Model.Folha",                    "Radar.API.Model.GED",
            "Radar.API.Model.Gerenciador",              "Radar.API.Model.IRPJ",
            "Radar.API.Model.Manutencao",               "Radar.API.Model.NFCe",
            "Radar.API.Model.Orcamento",                "Radar.API.Model.Ponto",
            "Radar.API.Model.Producao",                 "Radar.API.Model.Qualidade",

            "Radar.API.Controllers.Core",               "Radar.API.Controllers.Comercial",
            "Radar.API.Controllers.Compras",            "Radar.API.Controllers.Conciliacao",
            "Radar.API.Controllers.Contabil",           "Radar.API.Controllers.Custos",
            "Radar.API.Controllers.Empresarial",        "Radar.API.Controllers.Estoque",
            "Radar.API.Controllers.Executivo",          "Radar.API.Controllers.Financeiro",
            "Radar.API.Controllers.Folha",              "Radar.API.Controllers.GED",
            "Radar.API.Controllers.Gerenciador",        "Radar.API.Controllers.IRPJ",
            "Radar.API.Controllers.Manutencao",         "Radar.API.Controllers.NFCe",
            "Radar.API.Controllers.Orcamento",          "Radar.API.Controllers.Ponto",
            "Radar.API.Controllers.Producao",           "Radar.API.Controllers.Qualidade",

            "Radar.API.Core",                           "Radar.API.Factory"
        };

        /// <summary>
        /// Field initializers run before this body, so the list is already filled when the folder
        /// search reads it.
        /// </summary>
        static AssemblyLoader()
        {
            _pathAssembliesRadar = GetDiretorioAssembliesRadar();
        }

        public static void LoadAssemblies()
        {
            // The event fires only after the runtime's own probing fails, and each call to this
            // method adds another handler.
            AppDomain.CurrentDomain.AssemblyResolve += (object obj, ResolveEventArgs args) =>
            {
                AssemblyName assemblyName = new(args.Name);
                var assemblyShortName = assemblyName.Name;
                if (string.IsNullOrEmpty(assemblyShortName)) { return null; }
                // Returning null tells the runtime that this handler does not supply the assembly.
                if (!BIBLIOTECAS_RADAR.Contains(assemblyShortName)) { return null; }
                return Assembly.LoadFile($"{Path.Combine(_pathAssembliesRadar!,assemblyShortName)}.dll");
            };
        }

        private static string? GetDiretorioAssembliesRadar()
        {
            var assemblyLocation = Assembly.GetExecutingAssembly().Location;
            var directoryPath = Path.GetDirectoryName(assemblyLocation);
            if (string.IsNullOrEmpty(directoryPath)) { return null; }
            // Starts at the parent, not at the assembly's own directory. From /app/bin/Debug it
            // tests /app/bin/Radar.API.Connection.dll, then /app/Radar.API.Connection.dll, and
            // returns null if neither exists or the root is reached.
            for (var i = 0; i < 2; i++)
            {
                directoryPath = Directory.GetParent(directoryPath)?.FullName;
                if (directoryPath == null) { return null; }
                var testPath = $"{Path.Combine(directoryPath!, BIBLIOTECAS_RADAR[0])}.dll";
                if (File.Exists(testPath))
                {
                    return directoryPath!;
                }
            }
            return null;
        }
    }
}
