using System.Configuration;

namespace WelvoVio.Properties
{
    /// <summary>
    /// Endereços da consulta do comprovante de CNPJ da Receita; o programa que carrega a
    /// biblioteca pode trocá-los na seção applicationSettings do seu arquivo .config.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://solucoes.receita.fazenda.gov.br/Servicos/cnpjreva/Cnpjreva_Solicitacao.asp")]
        public string UrlSolicitacaoCnpj
        {
            get { return (string)this["UrlSolicitacaoCnpj"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://solucoes.receita.fazenda.gov.br/Servicos/cnpjreva/Cnpjreva_Comprovante.asp")]
        public string UrlComprovanteCnpj
        {
            get { return (string)this["UrlComprovanteCnpj"]; }
        }
    }
}
