/*
 * Top-level wrapper whose value key holds a list; it is null when absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosMoedaBCB
{
    public List<dadosConteudoMoeda> value;
}
