/*
 * Holds three string fields describing one currency entry, all null by default.
 */
using Newtonsoft.Json;

public class dadosConteudoMoeda
{
    public string simbolo;
    public string nomeFormatado;
    public string tipoMoeda;
}
