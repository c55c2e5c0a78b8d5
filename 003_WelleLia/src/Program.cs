using System;

namespace WelleLia
{
    internal static class Program
    {
        /// <summary>
        /// Cria o serviço e o põe a rodar no próprio console (também sob Mono), pelo mesmo caminho
        /// de OnStart; Enter (ou o fim da entrada) o para.
        /// </summary>
        private static void Main()
        {
            var servico = new ServicePrincipal();
            servico.OnDebug();
            Console.WriteLine(servico.ServiceName + " iniciado. Tecle Enter para parar.");
            Console.ReadLine();
            servico.Stop();
        }
    }
}
