/*
 * Person records for the payroll and time system: employees, third parties, their documents and
 * addresses, with the enums and filters used to pick them and their calculations. Portal passwords
 * of employees and third parties all go through SenhaHelper. Setting a password stores a new salt
 * and SHA-256 hash, and checking one recomputes the hash with the stored salt. Funcionario builds
 * on HistoricoFuncionario and hands its payroll data to SetInformacaoAdicional under several
 * module keys. CalculoFiltro.Atende tests one Calculo against every criterion on the filter and
 * rejects it at the first one it fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using WK.Core.Helper;
using WK.Objetos;
using WK.Radar.Folha.Objetos;

namespace WK.Objetos
{
    /// <summary>Uma pessoa do cadastro (empregado, terceiro): o nome que as telas mostram.</summary>
    [Serializable]
    public class Pessoa
    {
        public string Nome { get; set; } = string.Empty;
    }

    /// <summary>
    /// Senhas do portal guardadas como "sal:hash" (SHA-256 do sal seguido da senha, em hexadecimal);
    /// a senha em si nunca é gravada.
    /// </summary>
    public static class SenhaHelper
    {
        /// <summary>
        /// The salt is the first eight hex digits of a new GUID; format N has no dashes or colons.
        /// The result looks like eight hex digits, a colon and 64 more hex digits. Hashing the same
        /// password twice gives different strings.
        /// </summary>
        public static string GeraHash(string senha)
        {
            var sal = Guid.NewGuid().ToString("N").Substring(0, 8);
            return sal + ":" + Hash(sal, senha);
        }

        /// <summary>
        /// Splits the stored value at ':' and recomputes the hash from its salt and the given
        /// password. An empty or null stored value gives false, and so does a null password or any
        /// stored value without exactly one colon. Hex digits compare ignoring case.
        /// </summary>
        public static bool Confere(string guardada, string senha)
        {
            if (string.IsNullOrEmpty(guardada) || senha == null) return false;
            var partes = guardada.Split(':');
            return partes.Length == 2 && string.Equals(partes[1], Hash(partes[0], senha), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of salt and password joined with nothing between them. Each of
        /// the 32 bytes is written as two lower-case hex digits, 64 characters in all.
        /// </summary>
        private static string Hash(string sal, string senha)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(sal + senha)).Select(b => b.ToString("x2")));
        }
    }
}

namespace WK.Radar.Objetos
{
    public enum TipoInscricao
    {
        [Description("Empregado")] Funcionario,
        /// <summary>Empregado identificado pelo CPF (o portal pede o CPF).</summary>
        [Description("CPF")] PIS,
        [Description("NIT/PIS/PASEP")] Inscr_PIS_PASEP,
        [Description("CPF")] CPF,
        [Description("CNPJ")] CNPJ
    }

    public enum EstadoCivil
    {
        [Description("Solteiro")] Solteiro,
        [Description("Casado")] Casado,
        [Description("Divorciado")] Divorciado,
        [Description("Separado")] Separado,
        [Description("Viúvo")] Viuvo,
        [Description("União estável")] UniaoEstavel
    }

    public enum GrauInstrucao
    {
        [Description("Analfabeto")] Analfabeto,
        [Description("Fundamental incompleto")] FundamentalIncompleto,
        [Description("Fundamental completo")] FundamentalCompleto,
        [Description("Médio incompleto")] MedioIncompleto,
        [Description("Médio completo")] MedioCompleto,
        [Description("Superior incompleto")] SuperiorIncompleto,
        [Description("Superior completo")] SuperiorCompleto,
        [Description("Pós-graduação")] PosGraduacao
    }

    public enum TipoNacionalidade
    {
        [Description("Brasileira")] Brasileiro,
        [Description("Naturalizado")] Naturalizado,
        [Description("Estrangeira")] Estrangeiro
    }

    public enum Sexo
    {
        [Description("Masculino")] Masculino,
        [Description("Feminino")] Feminino
    }

    public enum TipoEndereco
    {
        [Description("Residencial")] Residencial,
        [Description("Comercial")] Comercial
    }

    public enum TipoCertidao
    {
        [Description("Nenhuma")] Nenhuma,
        [Description("Nascimento")] Nascimento,
        [Description("Casamento")] Casamento
    }

    [Serializable]
    public class Telefone
    {
        public string DDD { get; set; } = string.Empty;
        public string Numero { get; set; } = string.Empty;
    }

    [Serializable]
    public class Endereco
    {
        public TipoEndereco TipoEndereco { get; set; }
        public string Logradouro { get; set; } = string.Empty;
        public int Numero { get; set; }
        public string Complemento { get; set; } = string.Empty;
        public string Bairro { get; set; } = string.Empty;
        /// <summary>
        /// CEP is held as a number, so leading zeros are not kept: 01310100 is stored as 1310100.
        /// </summary>
        public uint CEP { get; set; }
        public uint IdCidade { get; set; }
        public string UF { get; set; } = string.Empty;
        public string CaixaPostalNumero { get; set; } = string.Empty;
        public uint CaixaPostalCEP { get; set; }
    }

    [Serializable] public class CarteiraTrabalho { public string Numero { get; set; } = ""; public string Serie { get; set; } = ""; public string UF { get; set; } = ""; public DateTime DataEmissao { get; set; } }
    [Serializable] public class TituloEleitoral { public string Numero { get; set; } = ""; public ushort Zona { get; set; } public ushort Secao { get; set; } }
    [Serializable] public class CertificadoReservista { public string Numero { get; set; } = ""; public DateTime DataRenovacao { get; set; } }
    [Serializable] public class RG { public string Numero { get; set; } = ""; public string OrgaoEmissor { get; set; } = ""; public string UF { get; set; } = ""; public DateTime DataEmissao { get; set; } }
    [Serializable] public class CarteiraMotorista { public string Numero { get; set; } = ""; public string Categoria { get; set; } = ""; public DateTime Vencimento { get; set; } }
    [Serializable] public class CertidaoCivil { public TipoCertidao Tipo { get; set; } public string Cartorio { get; set; } = ""; public string Livro { get; set; } = ""; public string Folha { get; set; } = ""; public string Matricula { get; set; } = ""; public DateTime DataEmissao { get; set; } public uint IdMunicipio { get; set; } }
    [Serializable] public class RIC { public string Numero { get; set; } = ""; public string OrgaoEmissor { get; set; } = ""; public DateTime DataExpedicao { get; set; } public uint IdMunicipio { get; set; } }
    [Serializable] public class Passaporte { public string Numero { get; set; } = ""; public string Emissor { get; set; } = ""; public DateTime DataEmissao { get; set; } public string UF { get; set; } = ""; }

    /// <summary>Documentos do colaborador (empregado, contribuinte individual, facultativo).</summary>
    [Serializable]
    public class DocumentosColaborador
    {
        public string CPF { get; set; } = string.Empty;
        public string PisPasep { get; set; } = string.Empty;
        /// <summary>
        /// RG and the other document objects below have no initializer and start null, unlike CPF
        /// and PisPasep, which start empty, so callers must check them before use.
        /// </summary>
        public RG RG { get; set; }
        public CarteiraTrabalho CTPS { get; set; }
        public TituloEleitoral TituloEleitoral { get; set; }
        public CertificadoReservista CertificadoReservista { get; set; }
        public CarteiraMotorista CNH { get; set; }
        public CertidaoCivil CertidaoCivil { get; set; }
        public RIC RIC { get; set; }
        public Passaporte Passaporte { get; set; }
    }

    [Serializable]
    public class DadosEstrangeiro
    {
        public string CarteiraEstrangeira { get; set; } = string.Empty;
        public DateTime DataChegadaPais { get; set; }
        public DateTime DataValidadeCarteiraEstrangeira { get; set; }
        public string EstrangeirosNumeroProcessoMTE { get; set; } = string.Empty;
        public string PortNaturNumero { get; set; } = string.Empty;
        public DateTime PortNaturDataNaturalizacao { get; set; }
    }

    /// <summary>
    /// Situação do empregado numa data (o registro que vale a partir dela): o que a folha e o
    /// ponto leem, e as senhas do portal (a de acesso e a da área restrita).
    /// </summary>
    [Serializable]
    public class HistoricoFuncionario : Pessoa
    {
        /// <summary>Senha de acesso ao portal, como "sal:hash".</summary>
        public string Senha { get; set; } = string.Empty;

        /// <summary>Senha da área restrita do portal, como "sal:hash".</summary>
        public string SenhaRestrita { get; set; } = string.Empty;

        /// <summary>
        /// These properties are worked out from whether a hash is stored, and XmlIgnore keeps them
        /// out of the serialized XML.
        /// </summary>
        [XmlIgnore] public bool TemPassword => !string.IsNullOrEmpty(Senha);
        [XmlIgnore] public bool TemRestrictPassword => !string.IsNullOrEmpty(SenhaRestrita);

        /// <summary>
        /// Gives false when no password has been set, because Confere rejects an empty stored
        /// value.
        /// </summary>
        public bool ValidatePassword(string senha) => SenhaHelper.Confere(Senha, senha);
        public bool ValidateRestrictPassword(string senha) => SenhaHelper.Confere(SenhaRestrita, senha);
        /// <summary>
        /// Each call replaces the stored value with a new salt and hash, so the old password stops
        /// matching at once.
        /// </summary>
        public void SetNewPassword(string senha) => Senha = SenhaHelper.GeraHash(senha);
        public void SetNewRestrictPassword(string senha) => SenhaRestrita = SenhaHelper.GeraHash(senha);
    }

    public partial class Funcionario : HistoricoFuncionario
    {
        public string Email { get; set; } = string.Empty;
        public bool Excluido { get; set; }
        public bool Ativo { get; set; } = true;
        public ushort IdSindicato { get; set; }
        public DateTime DataNascimento { get; set; }
        public uint IdLocalNascimento { get; set; }
        public EstadoCivil EstadoCivil { get; set; }
        public GrauInstrucao GrauInstrucao { get; set; }
        public TipoNacionalidade TipoNacionalidade { get; set; }
        public Sexo Sexo { get; set; }
        /// <summary>
        /// DocumentosColaborador, DadosEstrangeiro and both phones start as new objects, while
        /// Endereco starts null.
        /// </summary>
        public DocumentosColaborador DocumentosColaborador { get; set; } = new DocumentosColaborador();
        public DadosEstrangeiro DadosEstrangeiro { get; set; } = new DadosEstrangeiro();
        public Endereco Endereco { get; set; }
        public DateTime DataAlteracaoEndereco { get; set; }
        public Telefone Telefone { get; set; } = new Telefone();
        public Telefone Celular { get; set; } = new Telefone();

        /// <summary>
        /// Backing field for InformacaoFolha.
        /// </summary>
        private FuncionarioFolhaInformacaoAdicional informacaoFolha;

        /// <summary>
        /// Informações da folha (salário, dependentes) guardadas com o empregado; são as que
        /// GetInformacaoAdicional devolve para os módulos da folha.
        /// </summary>
        public FuncionarioFolhaInformacaoAdicional InformacaoFolha
        {
            get => informacaoFolha;
            set
            {
                informacaoFolha = value;
                // Each assignment passes the same object to SetInformacaoAdicional once for each
                // of the five modules listed, null included. The getter reads only this field, so
                // values given to SetInformacaoAdicional some other way are not seen here.
                foreach (var m in new[] { Modulo.Folha, Modulo.FolhaPagamento, Modulo.FolhaDePagamento, Modulo.RadarFolha, Modulo.RadarFolhaDePagamento })
                    SetInformacaoAdicional(m, value);
            }
        }

        /// <summary>
        /// When DocumentosColaborador is null, null is passed on to FormataCPF. The value is
        /// recomputed on each read and is not serialized.
        /// </summary>
        [XmlIgnore] public string CPFFormatado => InscricaoHelper.FormataCPF(DocumentosColaborador?.CPF);

        /// <summary>O registro de situação que vale desde a admissão.</summary>
        [XmlIgnore] public DateTime HistoricoInicial => DataAdmissao;

        /// <summary>O registro de situação vigente na data (aqui, um só por empregado).</summary>
        public HistoricoFuncionario GetHistorico(DateTime data) => this;

        /// <summary>
        /// The date is ignored: each of these returns the employee's current value, whatever day is
        /// asked.
        /// </summary>
        public ushort GetFilial(DateTime data) => IdFilial;
        public ushort GetDepartamento(DateTime data) => IdDepartamento;
        public ushort GetSindicato(DateTime data) => IdSindicato;
    }

    public enum TipoTerceiro
    {
        Contribuinte,
        Facultativo,
        PlanoSaude,
        Outro
    }

    /// <summary>Terceiro do cadastro (contribuinte individual, facultativo, operadora...).</summary>
    [Serializable]
    [XmlInclude(typeof(Terceiro)), XmlInclude(typeof(ContribuinteIndividual)), XmlInclude(typeof(Facultativo)), XmlInclude(typeof(PlanoSaude))]
    public class TerceiroBase : Pessoa
    {
        /// <summary>
        /// XmlInclude lists the derived types, so XmlSerializer can write and read them where a
        /// TerceiroBase is declared.
        /// </summary>
        public ushort Id { get; set; }
        public uint Codigo { get; set; }
        public bool Excluido { get; set; }
        public bool Ativo { get; set; } = true;
        /// <summary>
        /// Get-only, so XmlSerializer does not write it; the value comes from the runtime type, and
        /// a plain Terceiro stays Outro.
        /// </summary>
        public virtual TipoTerceiro TipoTerceiro => TipoTerceiro.Outro;
    }

    [Serializable]
    public class Terceiro : TerceiroBase
    {
        public string Email { get; set; } = string.Empty;
        /// <summary>
        /// A new third party is identified by CPF unless told otherwise.
        /// </summary>
        public TipoInscricao TipoInscricao { get; set; } = TipoInscricao.CPF;
        public string NumeroInscricao { get; set; } = string.Empty;
        public DateTime Nascimento { get; set; }
        public Endereco Endereco { get; set; }
        public Telefone Telefone { get; set; } = new Telefone();
        /// <summary>
        /// Passwords use the same "sal:hash" form through SenhaHelper as HistoricoFuncionario.
        /// </summary>
        public string Senha { get; set; } = string.Empty;
        public string SenhaRestrita { get; set; } = string.Empty;

        [XmlIgnore] public bool TemPassword => !string.IsNullOrEmpty(Senha);
        [XmlIgnore] public bool TemRestrictPassword => !string.IsNullOrEmpty(SenhaRestrita);

        /// <summary>
        /// Gives false while the matching password is empty, as with employees.
        /// </summary>
        public bool ValidatePassword(string senha) => SenhaHelper.Confere(Senha, senha);
        public bool ValidateRestrictPassword(string senha) => SenhaHelper.Confere(SenhaRestrita, senha);
        public void SetNewPassword(string senha) => Senha = SenhaHelper.GeraHash(senha);
        public void SetNewRestrictPassword(string senha) => SenhaRestrita = SenhaHelper.GeraHash(senha);
    }

    public interface ITerceiroComDocumentos
    {
        /// <summary>
        /// Lets callers read documents from ContribuinteIndividual or Facultativo without checking
        /// which of the two they hold.
        /// </summary>
        DocumentosColaborador DocumentosColaborador { get; }
    }

    [Serializable]
    public class ContribuinteIndividual : Terceiro, ITerceiroComDocumentos
    {
        /// <summary>
        /// Starts as a new empty set of documents, so it is not null after construction.
        /// </summary>
        public DocumentosColaborador DocumentosColaborador { get; set; } = new DocumentosColaborador();
        public override TipoTerceiro TipoTerceiro => TipoTerceiro.Contribuinte;
    }

    [Serializable]
    public class Facultativo : Terceiro, ITerceiroComDocumentos
    {
        public DocumentosColaborador DocumentosColaborador { get; set; } = new DocumentosColaborador();
        public override TipoTerceiro TipoTerceiro => TipoTerceiro.Facultativo;
    }

    /// <summary>Operadora de plano de saúde (CNPJ em NumeroInscricao).</summary>
    [Serializable]
    public class PlanoSaude : Terceiro
    {
        /// <summary>
        /// Only the type code differs from Terceiro.
        /// </summary>
        public override TipoTerceiro TipoTerceiro => TipoTerceiro.PlanoSaude;
    }

    [Serializable] public class Municipio { public uint Id { get; set; } public string Nome { get; set; } = ""; public string UF { get; set; } = ""; }
    [Serializable] public class Estado { public string UF { get; set; } = ""; public string Nome { get; set; } = ""; public string Pais { get; set; } = ""; }
    public partial class Cargo
    {
        /// <summary>Código do cargo na CBO.</summary>
        public string CodigoCBO { get; set; } = string.Empty;
    }

    /// <summary>Diferença de fuso de uma filial para o horário de Brasília (UTC-3), em horas.</summary>
    [Serializable]
    public class HorarioUTC
    {
        public ushort IdFilial { get; set; }
        public short DiferencaUTC3 { get; set; }
    }

    /// <summary>
    /// Values are powers of two so they can be combined: 17 is ConsultaMarcacoes (1) plus
    /// CartaoPonto (16), and a single right is tested with HasFlag or a bitwise AND.
    /// </summary>
    [Flags]
    public enum PermissoesWeb
    {
        Nenhuma = 0,
        ConsultaMarcacoes = 1,
        AlteraDadosPessoais = 2,
        AlteraDocumento = 4,
        AlteraEndereco = 8,
        CartaoPonto = 16
    }

    public partial class Responsavel
    {
        /// <summary>Documentos (flags de TipoDocumento) de que a pessoa é responsável pelas informações.</summary>
        public TipoDocumento ResponsavelInformacao { get; set; }
        /// <summary>Documentos de que ela é a responsável principal.</summary>
        public TipoDocumento PrincipalResponsavelInformacao { get; set; }
    }

    [Serializable] public class Situacao { public ushort Id { get; set; } public string Descricao { get; set; } = ""; }

    public enum TipoOperacao
    {
        Adicao,
        Subtracao
    }

    public enum TipoOrdenacaoFuncionario
    {
        Nenhum,
        NomeFuncionario,
        CodigoFuncionario
    }

    /// <summary>Erro de um empregado num processamento (mostrado ao usuário).</summary>
    [Serializable]
    public class OcorrenciaFuncionarioException : WKConsistenciaException
    {
        /// <summary>
        /// Carries only a message, which goes to the WKConsistenciaException base.
        /// </summary>
        public OcorrenciaFuncionarioException(string message) : base(message) { }
    }

    /// <summary>Um cálculo da folha/ponto (período, competência, tipo) e para quem vale.</summary>
    [Serializable]
    public class Calculo
    {
        public uint Id { get; set; }
        public Competencia Competencia { get; set; }
        public Competencia CompetenciaCalculo { get; set; }
        public Competencia CompetenciaTabela { get; set; }
        public TipoFolha TipoFolha { get; set; }
        public DateTime InicioFolha { get; set; }
        public DateTime FinalFolha { get; set; }
        public DateTime Pagamento { get; set; }
        public DateTime InicioPonto { get; set; }
        public DateTime FinalPonto { get; set; }
        public bool LiberadoRadarWeb { get; set; }
        /// <summary>
        /// Ids of the employees the calculation covers; Atende matches the filter's ids against
        /// this list.
        /// </summary>
        public List<uint> Funcionarios { get; set; } = new List<uint>();
    }

    public class CalculoFiltro
    {
        /// <summary>
        /// Get-only list that starts empty; an empty list means no employee criterion, so
        /// calculations for any employee pass.
        /// </summary>
        public List<uint> IdsFuncionarios { get; } = new List<uint>();
        public bool IncluirRescisao { get; set; } = true;
        public Competencia CompetenciaCalculoInicial { get; set; } = Competencia.MinValue;
        public DateTime DataPagamentoFinal { get; set; } = DateTime.MaxValue;
        public bool SomenteLiberadosRadarWeb { get; set; }
        public DateTime InicioPeriodoPonto { get; set; }
        public DateTime FimPeriodoPonto { get; set; }

        public void AdicionaFuncionario(uint id) => IdsFuncionarios.Add(id);

        /// <summary>
        /// Returns false at the first criterion missed, true when all pass. With IdsFuncionarios
        /// {7, 9}, a calculation whose Funcionarios are {3, 9} passes the first check because 9 is
        /// shared. With IncluirRescisao false, every Rescisao calculation is dropped, and a
        /// Pagamento later than DataPagamentoFinal drops it too. A date left at DateTime.MinValue
        /// switches off its check.
        /// </summary>
        public bool Atende(Calculo c)
        {
            if (IdsFuncionarios.Count > 0 && !IdsFuncionarios.Any(c.Funcionarios.Contains)) return false;
            if (!IncluirRescisao && c.TipoFolha == TipoFolha.Rescisao) return false;
            if (c.CompetenciaCalculo < CompetenciaCalculoInicial) return false;
            if (c.Pagamento > DataPagamentoFinal) return false;
            if (SomenteLiberadosRadarWeb && !c.LiberadoRadarWeb) return false;
            // Período de ponto: o cálculo cujo período de ponto cobre o intervalo pedido.
            if (InicioPeriodoPonto != DateTime.MinValue && !(c.InicioPonto <= InicioPeriodoPonto && c.FinalPonto >= InicioPeriodoPonto)) return false;
            // Same containment test for the end date. With FimPeriodoPonto on 20 March, a time
            // period of 16 February to 15 March fails and one of 16 March to 15 April passes. When
            // both dates are set, one calculation must contain both.
            if (FimPeriodoPonto != DateTime.MinValue && !(c.InicioPonto <= FimPeriodoPonto && c.FinalPonto >= FimPeriodoPonto)) return false;
            return true;
        }
    }

    public partial class FuncionarioFiltro
    {
        public bool IncluirFiliaisInativas { get; set; }
        /// <summary>
        /// CPFs are held as numbers, so leading zeros are not kept, and duplicates are added as
        /// given.
        /// </summary>
        public List<ulong> CpfsFuncionarios { get; } = new List<ulong>();

        public void AdicionaCpfFuncionario(ulong cpf) => CpfsFuncionarios.Add(cpf);
    }

    public class TerceiroFiltro
    {
        public TipoInscricao[] TiposInscricao { get; set; }
        public string NumeroInscricao { get; set; }
    }
}
