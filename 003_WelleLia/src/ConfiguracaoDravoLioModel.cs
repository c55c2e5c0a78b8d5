namespace WelleLia
{
    /// <summary>
    /// Configuração da sincronização (ConfiguracaoDravoLio.json). Os campos anuláveis ficam nulos
    /// quando faltam no arquivo.
    /// </summary>
    public class ConfiguracaoDravoLioModel
    {
        public string DiretorioUpload { get; set; }

        public string DiretorioDownload { get; set; }

        public string DiretorioArquivosInvalidos { get; set; }

        public string Usuario { get; set; }

        public string PassHash { get; set; }

        public bool? HabilitarSincronizacao { get; set; }

        public bool? ExcluirArquivoAposUpload { get; set; }

        public int? TempoSincronizacaoMinutos { get; set; }
    }
}
