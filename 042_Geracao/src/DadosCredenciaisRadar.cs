/**********************/
/***** ARQUIVO C# *****/
/**********************/

using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static System.Net.Mime.MediaTypeNames;



/// <summary>
/// Credential and mode values carried together. The secret and the certificate password sit in
/// plain string fields, and the int fields hold numeric codes whose meaning is not fixed in this
/// class.
/// </summary>
public class DadosCredenciaisRadar
{
    public string clientId;
    public string clientSecret;
    public string codigoAplicacao;
    public string codigoContrato;
    public string senhaCertificado;
    public int tipoOperacao;
    public int tipoOperacaoAPI;
    public int tipoAmbiente;
    public long ponteiroWorkspace;
    public byte credenciaisGeracaoConsulta;
}
