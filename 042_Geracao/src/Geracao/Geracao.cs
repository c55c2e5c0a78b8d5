/*
 * JSON shapes for issuing bank slips. The first group has small parts for discount, late interest,
 * fine and a person, plus one full slip body built from them with ValueType fields. The second
 * group is a family of snake_case CLI classes for slip, payer, fees and QR code data. Protest data
 * reuses DadosProtestoCLI from Consulta through an alias. The first group's constructors give
 * almost every field a value, while the CLI constructors leave optional sections null.
 */
using DadosProtestoCLI = Consulta.DadosProtestoCLI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace Geracao
{
    /// <summary>
    /// Discount part. tipo starts as a boxed int 0, and porcentagem and valor start as boxed
    /// floats, so Newtonsoft writes them as 0 and 0.0 until they are replaced.
    /// </summary>
    public class Desconto
    {
        public ValueType tipo;
        public string dataExpiracao;
        public ValueType porcentagem;
        public ValueType valor;

        public Desconto()
        {
            tipo = 0;
            dataExpiracao = "";
            porcentagem = (float)0.0;
            valor = (float)0.0;
        }
    }

    /// <summary>
    /// Same boxing as the discount part, without an expiry date. Assigning a double or decimal
    /// later changes the boxed type, and Newtonsoft formats each type its own way.
    /// </summary>
    public class JurosMora
    {
        public ValueType tipo;
        public ValueType porcentagem;
        public ValueType valor;

        public JurosMora()
        {
            tipo = 0;
            porcentagem = (float)0.0;
            valor = (float)0.0;
        }
    }

    /// <summary>
    /// Fine part with the same shape as the discount part, with data in place of dataExpiracao.
    /// </summary>
    public class Multa
    {
        public ValueType tipo;
        public string data;
        public ValueType porcentagem;
        public ValueType valor;

        public Multa()
        {
            tipo = 0;
            data = "";
            porcentagem = (float)0.0;
            valor = (float)0.0;
        }
    }

    /// <summary>
    /// Person block. cep starts as a boxed int 0, so a postal code assigned as an integer cannot
    /// keep a leading zero, while numeroInscricao is text.
    /// </summary>
    public class Pessoa
    {
        public ValueType tipoInscricao;
        public string numeroInscricao;
        public string nome;
        public string endereco;
        public ValueType cep;
        public string cidade;
        public string bairro;
        public string uf;
        public string telefone;

        public Pessoa()
        {
            tipoInscricao = 0;
            numeroInscricao = "";
            nome = "";
            endereco = "";
            cep = 0;
            cidade = "";
            bairro = "";
            uf = "";
            telefone = "";
        }
    }

    /// <summary>
    /// Full slip body. Scalar fields start at boxed zeros or empty strings and each nested part is
    /// created, so the object serializes complete before any assignment. Only indicadorPix stays
    /// null.
    /// </summary>
    public class AtributosBoletoBancoBrasilNet
    {
        public ValueType numeroConvenio;
        public ValueType numeroCarteira;
        public ValueType numeroVariacaoCarteira;
        public ValueType codigoModalidade;
        public string dataEmissao;
        public string dataVencimento;
        public ValueType valorOriginal;
        public ValueType valorAbatimento;
        public ValueType quantidadeDiasProtesto;
        public ValueType quantidadeDiasNegativacao;
        public ValueType orgaoNegativador;
        public string indicadorAceiteTituloVencido;
        public ValueType numeroDiasLimiteRecebimento;
        public string codigoAceite;
        public ValueType codigoTipoTitulo;
        public string descricaoTipoTitulo;
        public string indicadorPermissaoRecebimentoParcial;
        public string numeroTituloBeneficiario;
        public string campoUtilizacaoBeneficiario;
        public string numeroTituloCliente;
        public string mensagemBloquetoOcorrencia;

        public Desconto desconto;
        public JurosMora jurosMora;
        public Multa multa;

        // pagador
        public Pessoa pagador;

        public Pessoa beneficiarioFinal;

        public string indicadorPix;

        public AtributosBoletoBancoBrasilNet()
        {
            // The starting boxed types differ: numeroConvenio and quantidadeDiasProtesto hold
            // Int64, valorOriginal and valorAbatimento hold decimal, and the rest hold int. In
            // JSON the integers appear as 0 and the decimals as 0.0.
            numeroConvenio = (Int64)0;
            numeroCarteira = 0;
            numeroVariacaoCarteira = 0;
            codigoModalidade = 0;
            dataEmissao = "";
            dataVencimento = "";
            valorOriginal = (decimal)0;
            valorAbatimento = (decimal)0;
            quantidadeDiasProtesto = (Int64)0;
            quantidadeDiasNegativacao = 0;
            orgaoNegativador = 0;
            indicadorAceiteTituloVencido = "";
            numeroDiasLimiteRecebimento = 0;
            codigoAceite = "";
            codigoTipoTitulo = 0;
            descricaoTipoTitulo = "";
            indicadorPermissaoRecebimentoParcial = "";
            numeroTituloBeneficiario = "";
            campoUtilizacaoBeneficiario = "";
            numeroTituloCliente = "";
            mensagemBloquetoOcorrencia = "";
            desconto = new Desconto();
            jurosMora = new JurosMora();
            multa = new Multa();
            pagador = new Pessoa();
            beneficiarioFinal = new Pessoa();
        }
    }

    /// <summary>
    /// Divergent-receipt settings. All six values are strings and there is no constructor, so each
    /// starts null.
    /// </summary>
    public class DadosRecebimentoDivergenteCLI
    {
        public string codigo_tipo_autorizacao;
        public string codigo_tipo_recebimento;
        public string valor_minimo;
        public string percentual_minimo;
        public string valor_maximo;
        public string percentual_maximo;

    }

    /// <summary>
    /// One dated discount entry. The constructor sets both fields to null, the same as their
    /// defaults.
    /// </summary>
    public class DadosDescontoDetalhadoCLI
    {
        public string data_desconto;
        public string percentual_desconto;

        public DadosDescontoDetalhadoCLI()
        {
            data_desconto = null;
            percentual_desconto = null;
        }
    }

    /// <summary>
    /// codigo_tipo_desconto starts null, but descontos starts as an empty list, so entries can be
    /// added right away.
    /// </summary>
    public class DadosDescontoCLI
    {
        public string codigo_tipo_desconto;
        public List<DadosDescontoDetalhadoCLI> descontos;

        public DadosDescontoCLI()
        {
            codigo_tipo_desconto = null;
            descontos = new List<DadosDescontoDetalhadoCLI>();
        }
    }

    /// <summary>
    /// Every field starts null, so an attached but unfilled fine serializes as an object of nulls
    /// under default settings. The interest class below behaves the same way.
    /// </summary>
    public class DadosMultaCLI
    {
        public string codigo_tipo_multa;
        public string valor_multa;
        public string percentual_multa;
        public string data_multa;

        public DadosMultaCLI()
        {
            codigo_tipo_multa = null;
            valor_multa = null;
            percentual_multa = null;
            data_multa = null;
        }
    }

    public class DadosJurosCLI
    {
        public string codigo_tipo_juros;
        public string quantidade_dias_juros;
        public string valor_juros;
        public string percentual_juros;
        public string data_juros;

        public DadosJurosCLI()
        {
            codigo_tipo_juros = null;
            quantidade_dias_juros = null;
            valor_juros = null;
            percentual_juros = null;
            data_juros = null;
        }
    }

    /// <summary>
    /// Per-slip values added on top of DadosIndividuaisBoletoBaseCLI. The three new strings have no
    /// constructor and start null.
    /// </summary>
    public class DadosIndividuaisBoletoCLI: DadosIndividuaisBoletoBaseCLI
    {

        public string data_limite_pagamento;
        public string texto_uso_beneficiario;
        public string texto_seu_numero;

    }

    public class DadosPessoaCLI : DadosPessoaBaseCLI
    {
        public DadosTipoPessoaCLI tipo_pessoa;

        /// <summary>
        /// Creates tipo_pessoa, so pessoa.tipo_pessoa is non-null on any new DadosPessoaCLI.
        /// </summary>
        public DadosPessoaCLI()
        {
            tipo_pessoa = new DadosTipoPessoaCLI();
        }
    }

    public class DadosEnderecoCLI: DadosEnderecoBaseCLI
    {
        public string complemento;
        public string numero;
    }

    /// <summary>
    /// Unlike DadosPagadorCLI, nothing here builds pessoa and endereco. A sacador_avalista must be
    /// created and filled in full before use.
    /// </summary>
    public class DadosSacadorAvalistaCLI
    {
        public DadosPessoaCLI pessoa;
        public DadosEnderecoCLI endereco;
    }

    public class DadosPagadorCLI
    {
        public DadosPessoaCLI pessoa;
        public DadosEnderecoCLI endereco;

        public DadosPagadorCLI()
        {
            pessoa = new DadosPessoaCLI();
            endereco = new DadosEnderecoCLI();
        }
    }

    /// <summary>
    /// Both fields start null. negativacao in DadosBoletoCLI is typed Object, so an instance of
    /// this class or any other shape can be assigned there.
    /// </summary>
    public class DadosNegativacaoHomologacaoCLI
    {
        public string negativacao;
        public string quantidade_dias_negativacao;

        public DadosNegativacaoHomologacaoCLI()
        {
            negativacao = null;
            quantidade_dias_negativacao = null;
        }
    }

    public class DadosBoletoCLI: DadosBoletoBaseCLI
    {
        public string valor_abatimento;
        public DadosProtestoCLI protesto;
        public List<DadosInstrucaoCLI> instrucao_cobranca;
        public Object negativacao;
        public DadosPagadorCLI pagador;
        public DadosSacadorAvalistaCLI sacador_avalista;
        public List<DadosIndividuaisBoletoCLI> dados_individuais_boleto;
        public DadosMultaCLI multa;
        public DadosJurosCLI juros;
        public DadosDescontoCLI desconto;
        public DadosRecebimentoDivergenteCLI recebimento_divergente;

        /// <summary>
        /// Only pagador and dados_individuais_boleto are created. negativacao, juros, multa and
        /// desconto are set to null explicitly, and protesto, instrucao_cobranca, sacador_avalista,
        /// recebimento_divergente and valor_abatimento stay null by default. Any optional section
        /// must be created before its fields are set.
        /// </summary>
        public DadosBoletoCLI()
        {
            pagador = new DadosPagadorCLI();
            dados_individuais_boleto = new List<DadosIndividuaisBoletoCLI>();
            negativacao = null;
            juros = null;
            multa = null;
            desconto = null;
        }
    }

    public class DadosQRCodeCLI
    {
        public String chave;
        public Int32 id_location;
        public string tipo_cobranca;

        /// <summary>
        /// chave starts as an empty string, while tipo_cobranca stays null and id_location stays
        /// zero. An empty string and a null serialize differently, as "" versus null.
        /// </summary>
        public DadosQRCodeCLI()
        {
            chave = "";
        }
    }
}
