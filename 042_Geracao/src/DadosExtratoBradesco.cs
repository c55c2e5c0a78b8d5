/*
 * Models a statement response in three parts: recent entries grouped under three lists, entries
 * for a chosen period, and future entries. All three share the Lancamento record. The top-level
 * constructor builds every part and each part builds its lists. A freshly created or partly
 * deserialized object always has non-null lists, and only keys that are present fill them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// Every field is a string, including values and balances, so numeric work needs parsing. The signs
/// of the entry and of the balance come in their own strings.
/// </summary>
public class Lancamento
{
    public string codigoLancamento;
    public string dataLancamento;
    public string descritivoLancamentoAbreviado;
    public string descritivoLancamentoCompleto;
    public string identificacaoSubCodigo;
    public string numeroDocumento;
    public string segundaLinhalLancamento;
    public string sinalLancamento;
    public string sinalSaldo;
    public string tipoLancamento;
    public string valorLancamento;
    public string valorSaldoAposLancamento;
    public string dataDebitoCpmf;
    public string valorCpmf;
    
}

public class ListaLancamentos
{
    /// <summary>
    /// These JSON keys contain spaces, so JsonProperty maps them explicitly. For example, the key
    /// "Saldo Anterior" fills saldoAnterior, which a plain field name could never match.
    /// </summary>
    [JsonProperty(PropertyName = "Saldo Anterior")]
    public List<Lancamento> saldoAnterior;
    [JsonProperty(PropertyName = "Ultimos Lancamentos")]
    public List<Lancamento> ultimosLancamentos;
    [JsonProperty(PropertyName = "Lancamentos Dia")]
    public List<Lancamento> lancamentosDia;
        
    public ListaLancamentos()
    {
        saldoAnterior = new List<Lancamento>();
        ultimosLancamentos = new List<Lancamento>();
        lancamentosDia = new List<Lancamento>();
    }
}
public class ExtratoUltimosLancamentos
{
    public string codigoRetorno;
    public string contaPoupancaFacil;
    public string dataProximoPagamentoInss;
    public string dataUltimaAtualizacao;
    public string dataVencimentoCartaoInss;
    public string digitoConta;
    public string identificaoCliente;
    public string identificadorModalidadeConta;
    public string identificadorTipoConta;
    /// <summary>
    /// Created by the constructor, so its three lists are present even when the response has no
    /// such key.
    /// </summary>
    public ListaLancamentos listaLancamentos;
    public string mensagem;
    public string nomeCliente;
    public string numeroConta;
    public string quantidadeLancamentos;
    public string razaoConta;
    public string statusCartaoInss;
    public string statusContaCorrente;
    public string statusContaPoupanca;
    public string statusCoberturaAutomatica;
        
    public ExtratoUltimosLancamentos()
    {
            // Builds the nested list holder that the attribute-mapped keys fill.
            this.listaLancamentos = new ListaLancamentos();
    }
}

public class ExtratoPorPeriodo
{
    public string codigoRetorno;
    public string digitoConta;
    public string identificaoCliente;
    /// <summary>
    /// Starts empty, so a period with no entries gives Count 0.
    /// </summary>
    public List<Lancamento> lstLancamentoMensal;
    public string mensagem;
    public string nomeCliente;
    public string numeroConta;
    public string quantidadeLancamentos;
    public string razaoConta;
        
    public ExtratoPorPeriodo ()
    {
        lstLancamentoMensal = new List<Lancamento>();
    }
}

public class ExtratoLancamentosFuturos
{
    public string codigoRetorno;
    public List<Lancamento> lancamentosFuturos;
    public string mensagem;
    public string quantidadeLancamentos;
        
    public ExtratoLancamentosFuturos ()
    {
        // Starts empty, so a missing key leaves zero future entries rather than null.
        lancamentosFuturos = new List<Lancamento>();
    }
}

public class DadosConsultaExtratoBradescoCLI
{
    public ExtratoUltimosLancamentos extratoUltimosLancamentos;
    public ExtratoLancamentosFuturos extratoLancamentosFuturos;
    public ExtratoPorPeriodo extratoPorPeriodo;

    public DadosConsultaExtratoBradescoCLI ()
    {
            // Creating all three parts here lets a caller walk any of them after deserializing a
            // response that carries only one.
            extratoUltimosLancamentos = new ExtratoUltimosLancamentos();
            extratoLancamentosFuturos = new ExtratoLancamentosFuturos();
            extratoPorPeriodo = new ExtratoPorPeriodo();
    }
}
