/*
 * A plain data holder that exposes only the public string field nome.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

public class DadosJsonFormaPagamentoNet
{
    public string nome;
}
