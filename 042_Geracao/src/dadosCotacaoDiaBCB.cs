/*
 * Top-level wrapper whose value key lists quote entries, null when absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class dadosCotacaoDiaBCB
{
    public List<dadosConteudoCotacaoDia> value;
}
