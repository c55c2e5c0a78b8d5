/*
 * The shared parameter JSON and its two timestamps live in static fields. Each new instance zeroes
 * both timestamps to DateTime.MinValue but keeps json as it was.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class DadosJsonParametros
{
    public static JObject json;
    public static System.DateTime m_DataHoraUltimaLeitura;
    public static System.DateTime m_DataHoraCriacaoArquivo;

    public DadosJsonParametros ()
    {
        m_DataHoraUltimaLeitura = new System.DateTime();
        m_DataHoraCriacaoArquivo = new System.DateTime();
    }
}
