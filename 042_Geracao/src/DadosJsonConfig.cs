/*
 * Process-wide JSON config holder. All three fields are static, so constructing any instance
 * resets both shared timestamps to DateTime.MinValue while leaving json untouched.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

public class DadosJsonConfig
{
    public static JObject json;
    public static System.DateTime m_DataHoraUltimaLeitura;
    public static System.DateTime m_DataHoraCriacaoArquivo;

    public DadosJsonConfig()
    {
        m_DataHoraUltimaLeitura = new System.DateTime();
        m_DataHoraCriacaoArquivo = new System.DateTime();
    }
}
