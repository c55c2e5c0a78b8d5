using System;
using System.IO;
using Newtonsoft.Json;

namespace WelleLia
{
    public static class ConfiguracaoDravoLioRepository
    {
        public const string NomeArquivo = "ConfiguracaoDravoLio.json";

        /// <summary>
        /// Lida de novo a cada acesso do arquivo ao lado do executável, de modo que uma alteração
        /// vale na passagem seguinte. Diretórios relativos partem da pasta do executável.
        /// </summary>
        public static ConfiguracaoDravoLioModel Configuracao
        {
            get
            {
                var pasta = AppDomain.CurrentDomain.BaseDirectory;
                var configuracao = JsonConvert.DeserializeObject<ConfiguracaoDravoLioModel>(File.ReadAllText(Path.Combine(pasta, NomeArquivo)));
                configuracao.DiretorioUpload = Completar(pasta, configuracao.DiretorioUpload);
                configuracao.DiretorioDownload = Completar(pasta, configuracao.DiretorioDownload);
                configuracao.DiretorioArquivosInvalidos = Completar(pasta, configuracao.DiretorioArquivosInvalidos);
                return configuracao;
            }
        }

        private static string Completar(string pasta, string diretorio)
        {
            return string.IsNullOrEmpty(diretorio) ? diretorio : Path.Combine(pasta, diretorio);
        }
    }
}
