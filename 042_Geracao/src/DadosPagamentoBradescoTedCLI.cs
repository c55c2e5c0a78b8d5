/*
 * Holds one transfer record as public fields with no behaviour, mixing string and ValueType
 * members. Newtonsoft.Json writes public fields by default, so an instance serializes as one flat
 * object keyed by these field names.
 */
using System;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

public class DadosPagamentoBradescoTedCLI
{
    /// <summary>
    /// A field typed ValueType takes any boxed struct, such as int or decimal, and starts as null.
    /// It must be cast to its actual type before arithmetic or comparison.
    /// </summary>
    public ValueType identificadorDoTipoDeTransferencia;
    public ValueType agenciaRemetente;
    public ValueType bancoDestinatario;
    public ValueType agenciaDestinatario;
    public ValueType contaRemetenteComDigito;
    public string tipoContaRemetente;
    public string tipoDePessoaRemetente;
    public ValueType contaDestinatario;
    public string tipoDeContaDestinatario;
    public string tipodePessoaDestinatario;
    public string numeroInscricao;
    public string numeroFilial;
    public string numeroControle;
    public string nomeClienteDestinatario;
    public ValueType valorDaTransferencia;
    public ValueType finalidadeDaTransferencia;
    public string codigoIdentificadorDaTransferencia;
    public string dataMovimento;
    public string tipoDeDoc;
    public ValueType canalPagamento;
    public ValueType valorDescontoOuAbatimento;
    public string indicadorDda;
    public ValueType valorMulta;
    public ValueType valorOutrosAcrescimos;
    public string tipoDeDocumentoDeBarras;
    public string numeroCodigoDeBarras;
    public ValueType valorJuro;
}
