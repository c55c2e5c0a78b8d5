/*
 * A plain data holder with one public string field, nome.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

public class DadosJsonCondicaoPagamentoNet
{
    public string nome;
}
