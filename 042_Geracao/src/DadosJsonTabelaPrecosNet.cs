/*
 * A plain data holder with two public string fields, both null by default.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

public class DadosJsonTabelaPrecosNet
{
    public string nome;
    public string tipo;
}
