/*
 * Pairs a list of transactions with a list of balances, both starting empty.
 */
using System.Collections.Generic;

public class DadosExtratoCLI
{
    public List<DadosTransacaoCLI> events;
    public List<DadosSaldoCLI> balances;

    public DadosExtratoCLI()
    {
        events = new List<DadosTransacaoCLI>();
        balances = new List<DadosSaldoCLI>();
    }
}
