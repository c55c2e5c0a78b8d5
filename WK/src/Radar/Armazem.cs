// Stand-in for the company database of the ERP's core (not here): a local store of records
// kept in one XML data file shipped with the code (dados/Radar.xml next to the program, or
// the file named by RADAR_DADOS). The Biz classes read and write their records through it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Data
{
    /// <summary>Todo o conteúdo do arquivo de dados: as empresas e seus registros.</summary>
    [XmlRoot("Radar")]
    public class DadosRadar
    {
        /// <summary>
        /// Dados(empresa) takes the first entry whose Empresa code matches exactly, so with
        /// duplicate codes the later entries are never reached.
        /// </summary>
        public List<DadosEmpresa> Empresas { get; set; } = new List<DadosEmpresa>();
    }

    /// <summary>Registros de uma empresa.</summary>
    public partial class DadosEmpresa
    {
        /// <summary>
        /// Company code, stored as an XML attribute; ArmazemRadar.Dados compares it with a
        /// case-sensitive equality.
        /// </summary>
        [XmlAttribute] public string Empresa { get; set; } = string.Empty;
        public string RazaoSocial { get; set; } = string.Empty;
        /// <summary>
        /// The initializer runs before deserialization, so a file without this element keeps
        /// "RADAR"; RadarLog stamps log entries with this name through GetEmpresa.
        /// </summary>
        public string Usuario { get; set; } = "RADAR";
        public List<Modulo> Modulos { get; set; } = new List<Modulo>();
        public bool CopiaEscritorio { get; set; }
        public int VersaoSistema { get; set; }
        /// <summary>Rotinas (TipoPermissaoFolha) que o usuário não pode usar nesta empresa.</summary>
        public List<string> PermissoesNegadas { get; set; } = new List<string>();

        public PeriodoMovimentacaoBloqueio Periodos { get; set; } = new PeriodoMovimentacaoBloqueio();
        public PropriedadesFolha PropriedadesFolha { get; set; } = new PropriedadesFolha();

        public List<Filial> Filiais { get; set; } = new List<Filial>();
        public List<Tributo> Tributos { get; set; } = new List<Tributo>();
        public List<GuiaTributo> Guias { get; set; } = new List<GuiaTributo>();
        public List<BaseTributo> BasesTributos { get; set; } = new List<BaseTributo>();
        public List<UsuarioeSocial> UsuarioseSocial { get; set; } = new List<UsuarioeSocial>();
        public MesAno InicioObrigatoriedadePeriodicos { get; set; } = new MesAno(5, 2021);
        public List<Responsavel> Responsaveis { get; set; } = new List<Responsavel>();
        public List<WK.Radar.eSocial.Objetos.PeriodoeSocial> PeriodoseSocial { get; set; } = new List<WK.Radar.eSocial.Objetos.PeriodoeSocial>();
        public List<WK.Radar.eSocial.Objetos.RegistroeSocial> RegistroseSocial { get; set; } = new List<WK.Radar.eSocial.Objetos.RegistroeSocial>();
        public List<WK.Radar.eSocial.Objetos.LoteEnvioeSocial> LotesEnvio { get; set; } = new List<WK.Radar.eSocial.Objetos.LoteEnvioeSocial>();
        public List<Adicional> Adicionais { get; set; } = new List<Adicional>();
        public List<Historico> Historicos { get; set; } = new List<Historico>();
        public List<Departamento> Departamentos { get; set; } = new List<Departamento>();
        public List<Cargo> Cargos { get; set; } = new List<Cargo>();
        public List<AdicionalColetivo> AdicionaisColetivos { get; set; } = new List<AdicionalColetivo>();
        /// <summary>Empregados que o usuário (gestor) não pode alterar.</summary>
        public List<uint> FuncionariosSemPermissaoGestor { get; set; } = new List<uint>();
        public List<WK.Radar.Folha.Objetos.LancamentoFNConfig> LancamentosFN { get; set; } = new List<WK.Radar.Folha.Objetos.LancamentoFNConfig>();
        public List<ContaContabil> ContasContabeis { get; set; } = new List<ContaContabil>();
        public List<RelacionamentoContabilGerencial> RelacionamentosGerenciais { get; set; } = new List<RelacionamentoContabilGerencial>();
        public List<PercentualRateio> PercentuaisRateio { get; set; } = new List<PercentualRateio>();
        public List<Vinculo> Vinculos { get; set; } = new List<Vinculo>();
        public List<Documento> Documentos { get; set; } = new List<Documento>();
        public List<CentroCusto> CentrosCusto { get; set; } = new List<CentroCusto>();
        public List<SindicatoBase> Sindicatos { get; set; } = new List<SindicatoBase>();
        public List<ValorContabil> ValoresContabeis { get; set; } = new List<ValorContabil>();
        public List<Funcionario> Funcionarios { get; set; } = new List<Funcionario>();
        public List<RegistroLog> Logs { get; set; } = new List<RegistroLog>();

        /// <summary>
        /// Modulos goes into a new list holding the same items, so adding or removing modules on
        /// the result leaves the stored list as it is.
        /// </summary>
        public AbreEmpresaResult GetEmpresa() => new AbreEmpresaResult
        {
            Empresa = Empresa,
            RazaoSocial = RazaoSocial,
            Usuario = Usuario,
            Modulos = new List<Modulo>(Modulos)
        };
    }

    /// <summary>Uma linha do log de operações (inclusão, alteração, exclusão).</summary>
    public class RegistroLog
    {
        /// <summary>
        /// Filled by RadarLog with DateTime.Now, in local time.
        /// </summary>
        public DateTime Data { get; set; }
        public string Usuario { get; set; } = string.Empty;
        public TipoProcessoLog Processo { get; set; }
        public string Operacao { get; set; } = string.Empty;
        public int Chave { get; set; }
        public string Mensagem { get; set; } = string.Empty;
    }

    /// <summary>O arquivo de dados: lido uma vez, gravado a cada alteração.</summary>
    public static class ArmazemRadar
    {
        /// <summary>
        /// Guards dados and caminhoLido, which Carrega, Descarta and Grava all read or change.
        /// </summary>
        private static readonly object trava = new object();
        /// <summary>
        /// Cached content of the file; null means the next Carrega reads it again.
        /// </summary>
        private static DadosRadar dados;
        /// <summary>
        /// File that dados came from: Carrega reloads when Caminho no longer matches it, and Grava
        /// writes back to it.
        /// </summary>
        private static string caminhoLido;

        /// <summary>RADAR_DADOS, ou dados/Radar.xml ao lado do programa.</summary>
        public static string Caminho
        {
            get
            {
                // Read on every access, so changing RADAR_DADOS between calls makes the next
                // Carrega switch files.
                var env = Environment.GetEnvironmentVariable("RADAR_DADOS");
                if (!string.IsNullOrEmpty(env)) return env;
                // Program folder taken from the assembly's CodeBase URI turned into a local path:
                // a program in C:\app reads C:\app\dados\Radar.xml.
                return Path.Combine(Path.GetDirectoryName(new Uri(typeof(ArmazemRadar).Assembly.CodeBase).LocalPath), "dados", "Radar.xml");
            }
        }

        public static DadosRadar Carrega()
        {
            lock (trava)
            {
                var caminho = Caminho;
                // Reads the file only when nothing is cached or the path changed; otherwise every
                // caller gets the same object.
                if (dados == null || caminhoLido != caminho)
                {
                    var ser = new XmlSerializer(typeof(DadosRadar));
                    // A missing file gives an empty DadosRadar with no companies, so Dados throws
                    // for any code, and the first Grava creates the file.
                    if (File.Exists(caminho))
                    {
                        // If deserialization throws, dados and caminhoLido keep their previous
                        // values.
                        using (var f = File.OpenRead(caminho)) dados = (DadosRadar)ser.Deserialize(f);
                    }
                    else dados = new DadosRadar();
                    caminhoLido = caminho;
                }
                // The shared instance, not a copy: callers edit its lists in place and call Grava
                // to persist them.
                return dados;
            }
        }

        /// <summary>Relê o arquivo na próxima consulta.</summary>
        public static void Descarta()
        {
            // Changes held in memory but not yet written are lost, and Grava does nothing until
            // something loads again.
            lock (trava) dados = null;
        }

        public static DadosEmpresa Dados(string empresa)
        {
            var d = Carrega().Empresas.FirstOrDefault(e => e.Empresa == empresa);
            // An unknown company code is a consistency error, not a null result.
            if (d == null) throw new WKConsistenciaException($"Empresa '{empresa}' não encontrada.");
            return d;
        }

        public static void Grava()
        {
            lock (trava)
            {
                // Nothing loaded means nothing to write.
                if (dados == null) return;
                // caminhoLido is set whenever Carrega loads, so this normally writes back to the
                // file that was read.
                var caminho = caminhoLido ?? Caminho;
                // Creates the folder so the first write of a new store succeeds.
                Directory.CreateDirectory(Path.GetDirectoryName(caminho));
                // Serializes to a .tmp file first, so a failure while writing leaves the existing
                // file as it was.
                var temp = caminho + ".tmp";
                var ser = new XmlSerializer(typeof(DadosRadar));
                using (var f = File.Create(temp)) ser.Serialize(f, dados);
                // File.Move throws when the target exists, so the old file is deleted before the
                // rename.
                if (File.Exists(caminho)) File.Delete(caminho);
                File.Move(temp, caminho);
            }
        }

        /// <summary>Próximo id livre de uma lista.</summary>
        public static uint ProximoId<T>(IEnumerable<T> lista, Func<T, uint> id)
        {
            // Highest id plus one, so gaps are not reused: ids 3 and 7 give 8, and an empty list
            // gives 1. At uint.MaxValue the sum wraps to 0 in the default unchecked context.
            return lista.Select(id).DefaultIfEmpty(0u).Max() + 1;
        }
    }
}

namespace WK.Radar.Integracao.Radar
{
    using WK.Radar.Data;
    using WK.Radar.Objetos;

    /// <summary>Log de operações do Radar, gravado no armazém da empresa.</summary>
    public class RadarLog : IDisposable
    {
        /// <summary>
        /// Its Empresa code selects the company record, and its Usuario is written on each entry.
        /// </summary>
        private readonly AbreEmpresaResult empresa;

        public RadarLog(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        /// <summary>
        /// Inclusao and Exclusao only fix the operation text passed to Grava.
        /// </summary>
        public void Inclusao(int chave, TipoProcessoLog processo, string mensagem) => Grava(chave, processo, "Inclusão", mensagem);

        public void Exclusao(int chave, TipoProcessoLog processo, string mensagem) => Grava(chave, processo, "Exclusão", mensagem);

        public void Grava(int chave, TipoProcessoLog processo, string operacao, string mensagem)
        {
            // Dados throws when the company is not in the store, and then nothing is logged.
            ArmazemRadar.Dados(empresa.Empresa).Logs.Add(new RegistroLog
            {
                Data = DateTime.Now,
                Usuario = empresa.Usuario,
                Processo = processo,
                Operacao = operacao,
                Chave = chave,
                Mensagem = mensagem
            });
            // The whole data file is rewritten for every log entry.
            ArmazemRadar.Grava();
        }

        /// <summary>
        /// Holds no resources, so Dispose does nothing; it only lets callers wrap the log in a
        /// using block.
        /// </summary>
        public void Dispose() { }
    }
}

namespace WK.Remoting
{
    /// <summary>Aviso de progresso de um processamento.</summary>
    [Serializable]
    public class RemoteEventArgs : EventArgs
    {
        public string Mensagem { get; set; } = string.Empty;
        /// <summary>
        /// Atual and Total carry the step count, for example 3 of 10.
        /// </summary>
        public int Atual { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// Set by SimulateProgressKill to close a progress that SimulateProgress opened.
        /// </summary>
        public bool Finalizado { get; set; }
    }

    public delegate void RemoteEventHandler(object sender, RemoteEventArgs e);

    /// <summary>Recebe avisos de um processamento e os repassa aos assinantes locais.</summary>
    public class RemoteEventListener
    {
        public event RemoteEventHandler RemoteEvent;

        public RemoteEventHandler GetLocalRemoteEventHandler()
        {
            // The lambda reads RemoteEvent when a notice arrives, so subscribers added after the
            // handler is handed out still receive it; with no subscribers the notice is dropped.
            return (s, e) => RemoteEvent?.Invoke(s, e);
        }
    }

    /// <summary>Envia avisos de progresso aos assinantes de RemoteEvent.</summary>
    public class RemoteEventBroadcaster
    {
        public event RemoteEventHandler RemoteEvent;

        public void Envia(RemoteEventArgs e)
        {
            // Subscribers run synchronously on the caller's thread, in subscription order.
            RemoteEvent?.Invoke(this, e);
        }

        /// <summary>Abre o progresso de um processamento que roda fora da tela.</summary>
        public void SimulateProgress(WK.Windows.ProgressBarEventArgs e) => Envia(e);

        /// <summary>Encerra o progresso aberto por SimulateProgress.</summary>
        public void SimulateProgressKill(WK.Windows.ProgressBarEventArgs e)
        {
            // Changes the caller's own argument object before sending it.
            e.Finalizado = true;
            Envia(e);
        }
    }
}
