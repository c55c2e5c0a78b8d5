/*
 * A flat statement entry with no constructor, so strings are null and numbers are 0 when absent.
 */
using Newtonsoft.Json;

public class DadosExtratoBancoBrasilCLI
{
    public decimal valorLancamento;
    public string indicadorTipoLancamento;
    public long numeroDocumento;
    /// <summary>
    /// Dates are longs and lose any leading zeros.
    /// </summary>
    public long dataLancamento;
    public long dataMovimento;
    public long numeroCpfCnpjContrapartida;
    public long codigoBancoContrapartida;
    public long codigoAgenciaContrapartida;
    public long codigoAgenciaOrigem;
    public string numeroContaContrapartida;
    public string indicadorTipoPessoaContrapartida;
    public long numeroLote;
    public long codigoHistorico;
    /// <summary>
    /// The sign is a separate string from valorLancamento, so the amount alone does not show
    /// direction.
    /// </summary>
    public string indicadorSinalLancamento;
    public string textoDescricaoHistorico;
    public string textoInformacaoComplementar;
    public string textoDvContaContrapartida;
}
