/*
 * A flat record of one billing document, split into text, decimal, long and int fields with no
 * nested objects. It has no constructor, so every string stays null and every number stays zero
 * unless Newtonsoft.Json finds a matching key. A missing key and a real zero therefore look the
 * same for numeric fields, while a missing string shows up as null rather than empty. Nothing here
 * computes or checks values; each figure is stored exactly as received.
 */
using Newtonsoft.Json;


public class DadosConsultaCobrancaDetalhadaBancoBrasilCLI
{
    /// <summary>
    /// All dates in this block are plain strings, so any parsing or comparison is left to the code
    /// that reads them.
    /// </summary>
    public string codigoLinhaDigitavel;
    public string textoEmailPagador;
    public string textoMensagemBloquetoTitulo;
    public string codigoAceiteTituloCobranca;
    public string numeroTituloCedenteCobranca;
    public string dataEmissaoTituloCobranca;
    public string dataRegistroTituloCobranca;
    public string dataVencimentoTituloCobranca;
    public string dataBaixaAutomaticoTitulo;
    public string textoCampoUtilizacaoCedente;
    public string indicadorCobrancaPartilhadoTitulo;
    public string nomeSacadoCobranca;
    public string textoEnderecoSacadoCobranca;
    public string nomeBairroSacadoCobranca;
    public string nomeMunicipioSacadoCobranca;
    public string siglaUnidadeFederacaoSacadoCobranca;
    public string dataProtestoTituloCobranca;
    public string nomeSacadorAvalistaTitulo;
    public string dataDescontoTitulo;
    public string dataSegundoDescontoTitulo;
    public string dataTerceiroDescontoTitulo;
    public string dataMultaTitulo;
    public string dataLimiteRecebimentoTitulo;
    public string indicadorPermissaoRecebimentoParcial;
    public string textoCodigoBarrasTituloCobranca;
    public string dataCreditoLiquidacao;
    public string dataRecebimentoTitulo;
    public string numeroIdentidadeSacadoTituloCobranca;
    public string codigoResponsavelAtualizacao;
    public string numeroInscricaoSacadorAvalista;

    /// <summary>
    /// Percent and amount pairs such as percentualJuroMoraTitulo and valorJuroMoraTitulo are stored
    /// side by side. Nothing here derives one from the other, so the two can disagree if the source
    /// does.
    /// </summary>
    public decimal valorOriginalTituloCobranca;
    public decimal valorAtualTituloCobranca;
    public decimal valorPagamentoParcialTitulo;
    public decimal valorAbatimentoTituloCobranca;
    public decimal percentualImpostoSobreOprFinanceirasTituloCobranca;
    public decimal valorImpostoSobreOprFinanceirasTituloCobranca;
    public decimal valorMoedaTituloCobranca;
    public decimal percentualJuroMoraTitulo;
    public decimal valorJuroMoraTitulo;
    public decimal percentualMultaTitulo;
    public decimal valorMultaTituloCobranca;
    public decimal valorMoedaAbatimentoTitulo;
    public decimal percentualDescontoTitulo;
    public decimal valorDescontoTitulo;
    public decimal percentualSegundoDescontoTitulo;
    public decimal valorSegundoDescontoTitulo;
    public decimal percentualTerceiroDescontoTitulo;
    public decimal valorTerceiroDescontoTitulo;
    public decimal valorImpostoSobreOprFinanceirasRecebidoTitulo;
    public decimal valorAbatimentoTotal;
    public decimal valorJuroMoraRecebido;
    public decimal valorDescontoUtilizado;
    public decimal valorPagoSacado;
    public decimal valorCreditoCedente;
    public decimal valorMultaRecebido;
    public decimal valorReajuste;
    public decimal valorOutroRecebido;
    /// <summary>
    /// Declared as decimal, while the similarly named codigoIndicadorEconomico below is an int.
    /// Code that compares the two has to convert one of them.
    /// </summary>
    public decimal codigoIndicadorEconomicoUtilizadoInadimplencia;
    /// <summary>
    /// These longs drop leading zeros. For example, the text "01310100" read into
    /// numeroCepSacadoCobranca becomes 1310100, so a fixed-width display needs padding added when
    /// formatting.
    /// </summary>
    public long numeroContratoCobranca;
    public long numeroInscricaoSacadoCobranca;
    public long codigoPrefixoDependenciaCobrador;
    public long quantidadeParcelaTituloCobranca;
    public long numeroCepSacadoCobranca;
    public long numeroCarteiraCobranca;
    public long numeroVariacaoCarteiraCobranca;
    public long quantidadeDiaProtesto;
    public long quantidadeDiaPrazoLimiteRecebimento;
    public long codigoPrefixoDependenciaRecebedor;

    /// <summary>
    /// Integer codes whose meanings are not defined here. An absent key leaves 0, which cannot be
    /// told apart from a code that really is 0.
    /// </summary>
    public int codigoTipoMulta;
    public int codigoCanalPagamento;
    public int codigoTipoInscricaoSacado;
    public int codigoEstadoTituloCobranca;
    public int codigoTipoTituloCobranca;
    public int codigoModalidadeTitulo;
    public int codigoIndicadorEconomico;
    public int codigoTipoJuroMora;
    public int codigoTipoInscricaoSacador;
    public int codigoDescontoTitulo;
    public int codigoSegundoDescontoTitulo;
    public int codigoTerceiroDescontoTitulo;
    public int codigoOcorrenciaCartorio;
    public int codigoTipoLiquidacao;
    public int codigoNaturezaRecebimento;
    public int codigoTipoBaixaTitulo;
}
