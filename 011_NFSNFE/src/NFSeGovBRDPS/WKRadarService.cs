/*
 * Declares data classes that only hold values for service-invoice requests and replies; apart from
 * constructors that create nested objects they have no behavior. The NFSeGovBRDPS types model a
 * batch submission as a list of strings, its reply with per-item status and error lists, and a
 * query reply. The NFSePrefeituraModerna types nest a note with its provider, taker, RPS, service
 * lines and amounts, plus cancellation, success, query and error shapes. The global-namespace
 * types describe a flat note layout, a cancellation, and an error holder with a table of
 * code-to-message strings. Most constructors create their nested objects and lists up front, so
 * callers can assign into them without null checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Net.Http;
using System.Security.Policy;
using CrystalDecisions.Shared;
using System.ComponentModel.Design.Serialization;
using System.EnterpriseServices;



/// <summary>
/// Three public string fields and no constructor, so all start null; Newtonsoft.Json serializes
/// public fields by default, so these names become the JSON keys exactly as written.
/// </summary>
public class JsonCenti
{
    public string xml;
    public string usuario;
    public string senha;
}

namespace NFSeGovBRDPS
{
    /// <summary>
    /// Holds only a list of strings under the field name loteXmlGZipB64; the constructor creates it
    /// empty so Add can be called right away.
    /// </summary>
    public class EnvioLote
    {
        public EnvioLote()
        {
            loteXmlGZipB64 = new List<string>();
        }
        public List<string> loteXmlGZipB64;
    }

    /// <summary>
    /// Reply to a batch submission: Processado and Protocolo describe the batch as a whole, while
    /// Lote carries one ItemLote per entry. Each property forwards straight to its private field
    /// with no checks, so assigning null to Lote leaves it null; only the constructor guarantees an
    /// empty, non-null list.
    /// </summary>
    public class RespostaEnvioLote
    {
        public RespostaEnvioLote()
        {
            m_lote = new List<ItemLote>();
        }
        public string DataHoraProcessamento
        {
            get { return m_dataHoraProcessamento; }
            set { m_dataHoraProcessamento = value; }
        }

        public List<ItemLote> Lote
        {
            get { return m_lote; }
            set { m_lote = value; }
        }

        /// <summary>
        /// A bool field, so this reads false until a value is assigned.
        /// </summary>
        public bool Processado
        {
            get { return m_processado; }
            set { m_processado = value; }
        }

        public string Protocolo
        {
            get { return m_protocolo; }
            set { m_protocolo = value; }
        }

        public string TipoAmbiente
        {
            get { return m_tipoAmbiente; }
            set { m_tipoAmbiente = value; }
        }

        public string VersaoAplicativo
        {
            get { return m_versaoAplicativo; }
            set { m_versaoAplicativo = value; }
        }

        private string m_dataHoraProcessamento;
        private List<ItemLote> m_lote;
        private bool m_processado;
        private string m_protocolo;
        private string m_tipoAmbiente;
        private string m_versaoAplicativo;
    }

    /// <summary>
    /// One entry of a batch reply. Erros starts as an empty list, so an item with no errors shows
    /// an empty list rather than null unless a caller assigns null.
    /// </summary>
    public class ItemLote
    {
        public ItemLote()
        {
            m_erros = new List<Erro>();
        }

        public string ChaveAcesso
        {
            get { return m_chaveAcesso; }
            set { m_chaveAcesso = value; }
        }

        public List<Erro> Erros
        {
            get { return m_erros; }
            set { m_erros = value; }
        }

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string StatusProcessamento
        {
            get { return m_statusProcessamento; }
            set { m_statusProcessamento = value; }
        }

        public string XmlGZipB64
        {
            get { return m_xmlGZipB64; }
            set { m_xmlGZipB64 = value; }
        }

        private string m_chaveAcesso;
        private List<Erro> m_erros;
        private string m_id;
        private string m_statusProcessamento;
        private string m_xmlGZipB64;
    }

    /// <summary>
    /// Code and description pair with no constructor, so both stay null until assigned.
    /// </summary>
    public class Erro
    {
        public string Codigo
        {
            get { return m_codigo; }
            set { m_codigo = value; }
        }

        public string Descricao
        {
            get { return m_descricao; }
            set { m_descricao = value; }
        }

        private string m_codigo;
        private string m_descricao;
    }

    /// <summary>
    /// Total is stored separately and is not computed from Notas, so it reads 0 until set, even
    /// when Notas already holds items.
    /// </summary>
    public class RetornoConsultaDPS
    {
        public RetornoConsultaDPS()
        {
            m_notas = new List<ConsultaNota>();
        }

        public List<ConsultaNota> Notas
        {
            get { return m_notas; }
            set { m_notas = value; }
        }

        public int Total
        {
            get { return m_iTotal; }
            set { m_iTotal = value; }
        }

        private List<ConsultaNota> m_notas;
        private int m_iTotal;
    }

    /// <summary>
    /// The property names are lower-case, unlike the other types here, so under default serializer
    /// settings the keys come out as chave, situacao and xmlGZipB64.
    /// </summary>
    public class ConsultaNota
    {
        public String chave
        {
            get { return m_chave; }
            set { m_chave = value; }
        }

        public String situacao
        {
            get { return m_situacao; }
            set { m_situacao = value; }
        }

        public String xmlGZipB64
        {
            get { return m_xmlGZipB64; }
            set { m_xmlGZipB64 = value; }
        }

        private String m_chave;
        private String m_situacao;
        private String m_xmlGZipB64;
    }
}

namespace NFSePrefeituraModerna
{
    /// <summary>
    /// Root of this note layout; its single field wraps DadosNota, so the serialized form nests
    /// everything under a DadosNota key.
    /// </summary>
    public class NotaFiscal
    {
        public NotaFiscal()
        {
            DadosNota = new DadosNota();
        }

        public DadosNota DadosNota;
    }

    public class DadosNota
    {
        /// <summary>
        /// Builds the whole tree of sub-objects and the Servicos list, so a new instance is never
        /// missing a branch; the string fields here, such as IssRetido and Observacoes, still start
        /// null.
        /// </summary>
        public DadosNota()
        {
            Atividade = new Atividade();
            Prestador = new Prestador();
            Tomador = new Tomador();
            Rps = new Rps();
            Servicos = new List<Servico>();
            Valores = new Valores();
        }

        public string MunicipioPrestacao;
        public string NaturezaOperacao;
        public string IssRetido;
        public string Observacoes;
        public Atividade Atividade;
        public Prestador Prestador;
        public Tomador Tomador;
        public Rps Rps;
        /// <summary>
        /// One Servico per line item; it starts empty and stays empty until the caller adds
        /// entries.
        /// </summary>
        public List<Servico> Servicos;
        public Valores Valores;
    }

    /// <summary>
    /// Three activity codes kept side by side as strings, with no format checks and nothing tying
    /// one to another.
    /// </summary>
    public class Atividade
    {
        public string Codigo;
        public string CodigoCnae;
        public string CodigoLc116;
    }

    /// <summary>
    /// This type is also reused by DadosNotaCancelamento and DadosNfseConsulta, so changing its
    /// fields changes all three shapes at once.
    /// </summary>
    public class Prestador
    {
        public Prestador()
        {
            Endereco = new Endereco();
            Contato = new Contato();
        }

        public string InscricaoMunicipal;
        public string Cnpj;
        public string RazaoSocial;
        public string NomeFantasia;
        public Endereco Endereco;
        public Contato Contato;
    }

    /// <summary>
    /// Shared by Prestador and Tomador. Every part is a string, including Numero and Cep, so
    /// leading zeros and non-numeric values are kept as given.
    /// </summary>
    public class Endereco
    {
        public string Logradouro;
        public string Numero;
        public string Complemento;
        public string Bairro;
        public string Municipio;
        public string Cep;
    }

    /// <summary>
    /// Contato has its own InscricaoMunicipal, separate from the one on Prestador; nothing here
    /// keeps the two in step.
    /// </summary>
    public class Contato
    {
        public string Telefone;
        public string Email;
        public string InscricaoEstadual;
        public string InscricaoMunicipal;
    }

    public class Tomador
    {
        public Tomador()
        {
            Endereco = new Endereco();
            Contato = new Contato();
        }

        /// <summary>
        /// TipoPessoa and NrDocumento are plain strings; nothing here ties the document format to
        /// the person type.
        /// </summary>
        public string TipoPessoa;
        public string NrDocumento;
        public string RazaoSocial;
        public Endereco Endereco;
        public Contato Contato;
    }

    /// <summary>
    /// DataEmissao is a string, so the date format is whatever the caller writes.
    /// </summary>
    public class Rps
    {
        public string Numero;
        public string Serie;
        public string Tipo;
        public string DataEmissao;
    }

    /// <summary>
    /// Quantidade and ValorUnitario are strings, and no line total is derived from them;
    /// Valores.ValorServicos has to be set on its own.
    /// </summary>
    public class Servico
    {
        public string Unidade;
        public string Quantidade;
        public string Descricao;
        public string ValorUnitario;
    }

    // campos inerentes a informações da nota
    public class Valores
    {
        /// <summary>
        /// Every amount is a string, so the decimal separator and precision are left to the caller.
        /// No field is derived from another; for example, ValorTotalNota is not computed from
        /// ValorServicos minus deductions.
        /// </summary>
        public string ValorServicos;
        public string ValorDeducoes;
        public string ValorOutrasDeducoes;
        public string ValorPis;
        public string ValorCofins;
        public string ValorInss;
        public string ValorIr;
        public string ValorCsll;
        public string OutrasRetencoes;
        public string DescontoIncondicionado;
        public string DescontoCondicionado;
        public string BaseCalculo;
        public string Aliquota;
        public string ValorIss;
        public string ValorCredito;
        public string ValorTotalNota;
    }
}

namespace NFSePrefeituraModerna
{
    /// <summary>
    /// This type has no constructor, so DetailError stays null until it is assigned, unlike the
    /// lists in the other types here; check it for null before iterating.
    /// </summary>
    public class ErrorMessage
    {
        public string Kind;
        public string Code;
        public string Message;
        public string Detail;
        public string MessageDev;
        public string DetailDev;
        public List<string> DetailError;
    }

    // Json quando tiver erro
    public class NotaFiscalComErro
    {
        /// <summary>
        /// Inside this namespace, ErrorMessage resolves to the NFSePrefeituraModerna type with
        /// Kind, Code and Message, not to the global type of the same name.
        /// </summary>
        public NotaFiscalComErro()
        {
            Message = new ErrorMessage();
        }

        public ErrorMessage Message;
    }

    //Json quando for sucesso no envio da nota fiscal
    public class NotaFiscalSucesso
    {
        public NotaFiscalSucesso()
        {
            DadosNfse= new DadosNfse();
        }
        public DadosNfse DadosNfse;
    }

    //Montando Json de cancelamento
    public class NotaFiscalCancelamento
    {
        public NotaFiscalCancelamento()
        {
            DadosNota = new DadosNotaCancelamento();
        }
        public DadosNotaCancelamento DadosNota;
    }

    public class DadosNotaCancelamento
    {
        /// <summary>
        /// Because a full Prestador is built here, and Prestador in turn builds Endereco and
        /// Contato, a cancellation always carries those nested objects even when only the
        /// provider's identifiers are set; under Newtonsoft.Json's default settings their null
        /// fields are written out too.
        /// </summary>
        public DadosNotaCancelamento()
        {
            Cancelamento = new Cancelamento();
            Prestador = new Prestador();
        }
        public string Numero;
        public Cancelamento Cancelamento;
        public Prestador Prestador;
    }

    public class Cancelamento
    {
        public string Motivo;
    }

    /// <summary>
    /// Every field is a string, so dates keep whatever format they are given.
    /// </summary>
    public class DadosNfse
    {
        public string Numero;
        public string Competencia;
        public string DataEmissao;
        public string DataCancelamento;
        public string Mensagem;
    }


    public class NotaFiscalConsulta
    {
        public NotaFiscalConsulta()
        {
            DadosNfse = new DadosNfseConsulta();
        }
        public DadosNfseConsulta DadosNfse;
    }

    /// <summary>
    /// Repeats most note fields of DadosNota and adds the issued-note identifiers, but it has no
    /// Atividade or NaturezaOperacao, so a DadosNota cannot be copied into it field for field.
    /// </summary>
    public class DadosNfseConsulta
    {
        public DadosNfseConsulta()
        {
            Prestador = new Prestador();
            Tomador = new Tomador();
            Rps = new Rps();
            Servicos = new List<Servico>();
            Valores = new Valores();
        }

        public string NumeroNfse;
        public string DataEmissao;
        public string Competencia;
        public string CodigoValidacao;
        public string LinkNfse;
        public string SituacaoNfse;
        public string MunicipioPrestacao;
        public string IssRetido;
        public string Observacoes;
        public Prestador Prestador;
        public Tomador Tomador;
        public Rps Rps;
        public List<Servico> Servicos;
        public Valores Valores;
    }

}


/// <summary>
/// Flat note layout in which every value, taxes and amounts included, is a string; the taker's
/// address and the place of service have separate field groups.
/// </summary>
public class DadosNFPrescon
{
    /// <summary>
    /// JsonProperty renames this field to im in JSON, the key the first S001 and the second S000
    /// messages refer to. The other fields keep their C# names, so their mixed casing, such as
    /// PAISTomador beside numeroTomador, carries into the keys.
    /// </summary>
    [JsonProperty("im")]
    public string inscricaoMunicipal;
    public string NumeroNota;
    public string DataEmissao;
    public string NomeTomador;
    public string tipoDocTomador;
    public string documentoTomador;
    public string InscricaoEstadualTomador;
    public string logradouroTomador;
    public string numeroTomador;
    public string complementoTomador;
    public string bairroTomador;
    public string cidadeTomador;
    public string ufTomador;
    public string PAISTomador;
    public string emailTomador;
    public string logradouroServico;
    public string CEPTomador;
    public string numeroServico;
    public string complementoServico;
    public string bairroServico;
    public string cidadeServico;
    public string ufServico;
    public string issRetido;
    public string devidoNoLocal;
    public string observacao;
    public string INSS;
    public string IRPJ;
    public string CSLL;
    public string COFINS;
    public string PISPASEP;
    public string CEPServico;
    public string PAISServico;
    public string descricao;
    public string atividade;
    public string valor;
    public string aliquota;
    public string deducaoMaterial;
    public string descontoCondicional;
    public string descontoIncondicional;
    public string valorDeducao;
    public string baseCalculo;
    public string valorIss;
    public string valorTotalNota;
    public string tipoEnquadramento;
    public string tipoIss;
    /// <summary>
    /// Only holds a string; nothing in this class computes or checks it.
    /// </summary>
    public string hashMd5;
}

/// <summary>
/// The field names are already the JSON keys, with im written in lower case rather than renamed by
/// an attribute.
/// </summary>
public class DadosNFCancelamentoPrescon
{
    public string im;
    public string numeroNota;
    public string motivoCancelamento;
}


/// <summary>
/// In the global namespace, ErrorMessage refers to the global type with CodErro, Descricao and
/// DescricaoDetalhada, not to the NFSePrefeituraModerna type.
/// </summary>
public class NotaFiscalComErro
{
    public NotaFiscalComErro()
    {
        Message = new ErrorMessage();

        // The initializer assigns through the indexer, so repeated keys do not throw: the later
        // S000 and S001 entries overwrite the first ones, leaving S000 mapped to the im message
        // and S001 to the NumeroNota message. Keys such as DTNNN and NFNNN are stored as literal
        // text, and nothing here puts a note number into them.
        m_ErrorCodes = new Dictionary<string, string>
        {
            // codificação de erros geral
            ["L001"] = string.Format("Usuário ou senha inválido."),
            ["L002"] = string.Format("Erro interno no WS. Entrar em contado com o suporte da Prescon Informática.(tributos@presconinformatica.com.br)."),

            // codificação Sxxx, onde xxx é o código de erro
            ["S000"] = string.Format("Erro na estrutura do JSON"),
            ["S001"] = string.Format("Campo im não encontrado no arquivo JSON"),
            ["S002"] = string.Format("Campo NumeroNota não encontrado no arquivo JSON"),
            ["S003"] = string.Format("Campo DataEmissao não encontrado no arquivo JSON"),
            ["S004"] = string.Format("Campo NomeTomador não encontrado no arquivo JSON"),
            ["S005"] = string.Format("Campo tipoDocTomador não encontrado no arquivo JSON"),
            ["S006"] = string.Format("Campo documentoTomador não encontrado no arquivo JSON"),
            ["S007"] = string.Format("Campo InscricaoEstadualTomador não encontrado no arquivo JSON"),
            ["S008"] = string.Format("Campo logradouroTomador não encontrado no arquivo JSON"),
            ["S009"] = string.Format("Campo numeroTomador não encontrado no arquivo JSON"),
            ["S010"] = string.Format("Campo complementoTomador não encontrado no arquivo JSON"),
            ["S011"] = string.Format("Campo bairroTomador não encontrado no arquivo JSON"),
            ["S012"] = string.Format("Campo cidadeTomador não encontrado no arquivo JSON"),
            ["S013"] = string.Format("Campo ufTomador não encontrado no arquivo JSON"),
            ["S014"] = string.Format("Campo PAISTomador não encontrado no arquivo JSON"),
            ["S015"] = string.Format("Campo emailTomador não encontrado no arquivo JSON"),
            ["S016"] = string.Format("Campo logradouroServico não encontrado no arquivo JSON"),
            ["S017"] = string.Format("Campo CEPTomador não encontrado no arquivo JSON"),
            ["S018"] = string.Format("Campo numeroServico não encontrado no arquivo JSON"),
            ["S019"] = string.Format("Campo complementoServico não encontrado no arquivo JSON"),
            ["S020"] = string.Format("Campo bairroServico não encontrado no arquivo JSON"),
            ["S021"] = string.Format("Campo cidadeServico não encontrado no arquivo JSON"),
            ["S022"] = string.Format("Campo ufServico não encontrado no arquivo JSON"),
            ["S023"] = string.Format("Campo issRetido não encontrado no arquivo JSON"),
            ["S025"] = string.Format("Campo observaça~o não encontrado no arquivo JSON"),
            ["S026"] = string.Format("Campo INSS não encontrado no arquivo JSON"),
            ["S027"] = string.Format("Campo IRPJ não encontrado no arquivo JSON"),
            ["S028"] = string.Format("Campo CSLL não encontrado no arquivo JSON"),
            ["S029"] = string.Format("Campo COFINS não encontrado no arquivo JSON"),
            ["S030"] = string.Format("Campo PISPASEP não encontrado no arquivo JSON"),
            ["S031"] = string.Format("Campo CEPServico não encontrado no arquivo JSON"),
            ["S032"] = string.Format("Campo PAISServico não encontrado no arquivo JSON"),
            ["S033"] = string.Format("Campo descriça~o não encontrado no arquivo JSON"),
            ["S034"] = string.Format("Campo atividade não encontrado no arquivo JSON"),
            ["S035"] = string.Format("Campo valor não encontrado no arquivo JSON"),
            ["S037"] = string.Format("Campo deducaoMaterial não encontrado no arquivo JSON"),
            // codificação S000000,S00000,S0000 e S000
            ["S000"] = string.Format("Campo im não encontrado no arquivo JSON"),
            ["S001"] = string.Format("Campo NumeroNota não encontrado no arquivo JSON"),
            // codificação DTNNN,onde NNN é o número da NF
            ["DTNNN"] = string.Format("Erro na sequência das Data onde NNN é o número da NF. Verificar com o responsaável pela geração do arquivo JSON se data de emissa~o está de forma sequencial."),
            // codificação NFNNN,onde NNN é o número da NF
            ["NFNNN"] = string.Format("Erro na sequência das Notas Fiscais onde NNN é o número da NF Verificar com o responsável pela geraça~o do arquivo JSON se a numeração das notas fiscais estão de forma sequencial."),
            // codificação NF000,onde NNN é o número da NF
            ["NF000"] = string.Format("Erro na sequência das Notas Fiscais onde NNN é o número da NF Verificar com o responsável pela geraça~o do arquivo JSON se a numeração das notas fiscais estão de forma sequencial."),
            // codificação S9999000,S9999,S999 e S99
            ["S9999"] = string.Format("Erro no formato	do arquivo enviado. Verificar se o JSON enviado está de acordo, com os campos definidos na documentação."),
            ["S045"] = string.Format("Consta numeração no arquivo enviado que já foi gravada no banco de dados Verificar o arquivo enviado, se as numeração contidas no JSON enviado encontra-se gravadas no	sistema."),
            ["ATV"] = string.Format("Consta no arquivo enviado notas onde o código de atividade mencionada não pertence a empresa. Verificar as atividades que podem ser utilizadas no envio, no menu->Relatórios->Minhas Atividades, do sistema Web."),
            ["ATV-0"] = string.Format("Consta no arquivo enviado notas onde o código de atividade mencionada não pertence a empresa. Verificar as atividades que podem ser utilizadas no envio, no menu->Relatórios->Minhas Atividades, do sistema Web."),
        };
    }
    /// <summary>
    /// Created empty by the constructor; its CodErro and description fields start null.
    /// </summary>
    public ErrorMessage Message;
    /// <summary>
    /// Public, mutable and rebuilt for each instance. Reading an absent code through the indexer
    /// throws KeyNotFoundException, while TryGetValue returns false instead.
    /// </summary>
    public Dictionary<string, string> m_ErrorCodes;
}

public class ErrorMessage
{
    public string CodErro;
    public string Descricao;
    public string DescricaoDetalhada;
}
