using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar
{
    public partial class AbreEmpresaResult
    {
        /// <summary>
        /// Abre a empresa pelo nome, lendo razão social e módulos do armazém; uma empresa que não
        /// está lá fica com ResultadoBuscaDados = empresaDesconhecida e sem módulos.
        /// </summary>
        public AbreEmpresaResult(string empresa, ushort idFilial, int idUsuario, bool exclusivo, Modulo modulo, bool buscarFiliaisAtivas)
        {
            Empresa = empresa;
            IdFilial = idFilial;
            ModuloAbertura = modulo;
            var dados = ArmazemRadar.Carrega().Empresas.FirstOrDefault(e => string.Equals(e.Empresa, empresa, StringComparison.InvariantCultureIgnoreCase));
            if (dados == null)
            {
                ResultadoBuscaDados = RadarInterop.ResultadoBuscaDados.empresaDesconhecida;
                return;
            }
            Empresa = dados.Empresa;
            RazaoSocial = dados.RazaoSocial;
            Usuario = dados.Usuario;
            Modulos = new List<Modulo>(dados.Modulos);
            CopiaEscritorio = dados.CopiaEscritorio;
            ResultadoBuscaDados = RadarInterop.ResultadoBuscaDados.empresaEncontrada;
            BuscarFiliaisAtivas = buscarFiliaisAtivas;
        }

        public AbreEmpresaResult(string empresa, ushort idFilial, bool exclusivo)
            : this(empresa, idFilial, 0, exclusivo, Modulo.SoftwareHouse, false)
        {
        }

        public ushort IdFilial { get; set; }
        public Modulo ModuloAbertura { get; set; }
        public bool CopiaEscritorio { get; set; }
        public bool BuscarFiliaisAtivas { get; set; }
        public RadarInterop.ResultadoBuscaDados ResultadoBuscaDados { get; set; } = RadarInterop.ResultadoBuscaDados.empresaEncontrada;

        /// <summary>As consultas de filiais passam a considerar só as ativas.</summary>
        public void SetBuscarFiliaisAtivas() => BuscarFiliaisAtivas = true;
    }

    /// <summary>Filtro das empresas instaladas: as que têm o módulo.</summary>
    public class FiltroEmpresas
    {
        public Modulo Modulo { get; set; }
        public bool FiltrarVersaoDaBase { get; set; }
        public bool VerificarLocalizacao { get; set; }
    }

    /// <summary>Ponte com o núcleo do Radar: empresas instaladas e sessões abertas.</summary>
    public static class RadarInterop
    {
        public enum ResultadoBuscaDados
        {
            empresaEncontrada,
            empresaDesconhecida
        }

        private static readonly HashSet<string> SessoesAbertas = new HashSet<string>();

        /// <summary>Códigos das empresas do armazém que têm o módulo do filtro.</summary>
        public static string[] GetEmpresasInstaladas(FiltroEmpresas filtro)
        {
            return ArmazemRadar.Carrega().Empresas
                .Where(e => filtro == null || filtro.Modulo == Modulo.Nenhum || e.Modulos.Contains(filtro.Modulo))
                .Where(e => !filtro.FiltrarVersaoDaBase || e.VersaoSistema == 0 || e.VersaoSistema >= VersaoMinimaBase)
                .Select(e => e.Empresa).ToArray();
        }

        /// <summary>Versão de base abaixo da qual a empresa precisa ser convertida.</summary>
        public const int VersaoMinimaBase = 30;

        public static void AbreSessao(AbreEmpresaResult empresa)
        {
            lock (SessoesAbertas) SessoesAbertas.Add(empresa.Empresa);
        }

        /// <summary>Fecha a sessão da empresa no núcleo; o armazém é relido na próxima consulta.</summary>
        public static void FinalizaSessao(AbreEmpresaResult empresa)
        {
            lock (SessoesAbertas) SessoesAbertas.Remove(empresa.Empresa);
        }

        /// <summary>Se a base da empresa é de um birô (escritório que processa para clientes).</summary>
        public static bool GetInformacaoBaseEhBiro(string empresa)
        {
            var dados = ArmazemRadar.Carrega().Empresas.FirstOrDefault(e => e.Empresa == empresa);
            return dados != null && dados.CopiaEscritorio;
        }
    }

    /// <summary>Versão da base de dados da empresa anterior à do sistema: requer conversão.</summary>
    [Serializable]
    public class WKRadarVersaoBaseDadosInvalidaException : Exception
    {
        public WKRadarVersaoBaseDadosInvalidaException(string message) : base(message) { }
    }

    public static partial class RadarInstalacao
    {
        /// <summary>Se alguma empresa instalada tem o módulo.</summary>
        public static bool ModuloEstaInstalado(Modulo modulo) => ArmazemRadar.Carrega().Empresas.Any(e => e.Modulos.Contains(modulo));

        /// <summary>Pasta dos programas e bibliotecas do módulo (a do programa).</summary>
        public static string GetDiretorioModulo(Modulo modulo) => AppDomain.CurrentDomain.RelativeSearchPath ?? AppDomain.CurrentDomain.BaseDirectory;
    }

    /// <summary>Personalização do ponto na empresa (marcação remota pelo portal).</summary>
    public class RadarPersonalizacaoPontoInfo : RadarPersonalizacaoBaseInfo
    {
        public bool TemPontoRemoto { get; set; }
    }
}

namespace WK.Radar.Remoting
{
    /// <summary>
    /// Configuração do cliente de remoting do Radar. Os objetos de negócio desta instalação rodam
    /// no próprio processo (sobre o armazém local), então não há canal a registrar: só se marca a
    /// configuração como feita, uma vez por processo.
    /// </summary>
    public static class RadarRemotingConfiguration
    {
        public static bool Configurado { get; private set; }
        public static bool ConfiguradoParaServidor { get; private set; }

        public static void ClientConfigure(bool servidor)
        {
            if (Configurado) return;
            ConfiguradoParaServidor = servidor;
            Configurado = true;
        }
    }
}
