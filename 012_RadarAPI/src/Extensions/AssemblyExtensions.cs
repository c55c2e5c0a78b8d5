using System.Reflection;

namespace Radar.API.Extensions
{
    public static class AssemblyExtensions
    {
        /// <summary>
        /// Retorna o arquivo do resources do assembly
        /// </summary>
        /// <param name="assembly">Assembly dono do resources</param>
        /// <param name="resourceName">Caminho do resources. EX: Migrations.v1_0_1.sql</param>
        public static string ReadResource(this Assembly assembly, string resourceName)
        {
            // Single throws when no resource name, or more than one, ends with resourceName. The
            // suffix must be unique within the assembly.
            var resourcePath = assembly.GetManifestResourceNames().Single(str => str.EndsWith(resourceName));

            using (var stream = assembly.GetManifestResourceStream(resourcePath))
            using (var reader = new StreamReader(stream!))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
