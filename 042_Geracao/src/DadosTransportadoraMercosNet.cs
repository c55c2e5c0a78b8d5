/*
 * Groups three text fields with a phone list that stays null until assigned.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

public class DadosTransportadoraMercosNet
{
    public string nome;
    public string cidade;
    public string estado;
    public List<DadosTransportadoraTelefoneMercosNet> telefones;
}
