/*
 * Describes a debit account (agency, account number, check-digit string) plus a contract number,
 * along with a list of entries that each carry one payment code string. Both constructors set
 * zeros, empty strings and an empty list. As a result, when Newtonsoft.Json fills an object and a
 * key is absent, the field keeps those defaults rather than becoming null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosCancelamentoPagamentoBancoBrasil_DetalhamentoCLI
{
    public string codigoPagamento;

    public DadosCancelamentoPagamentoBancoBrasil_DetalhamentoCLI()
    {
        codigoPagamento = "";
    }
}

public class DadosCancelamentoPagamentoBancoBrasilCLI
{
    public long agenciaDebito;
    public long contaCorrenteDebito;
    public string digitoVerificadorContaCorrente;
    /// <summary>
    /// Starts empty, so iterating it is safe even when no entries were added or deserialized.
    /// </summary>
    public List<DadosCancelamentoPagamentoBancoBrasil_DetalhamentoCLI> listaPagamentos;
    public long numeroContratoPagamento;

    public DadosCancelamentoPagamentoBancoBrasilCLI()
    {
        agenciaDebito = 0;
        contaCorrenteDebito = 0;
        numeroContratoPagamento = 0;

        digitoVerificadorContaCorrente = "";
        listaPagamentos = new List<DadosCancelamentoPagamentoBancoBrasil_DetalhamentoCLI>();
    }
}
