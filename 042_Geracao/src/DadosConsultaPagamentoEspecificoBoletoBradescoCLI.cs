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
/// Request fields for looking up one specific payment. Every field is a string, so numbers and the
/// payment date travel as text, and any unset field stays null.
/// </summary>
public class DadosConsultaPagamentoEspecificoBoletoBradescoCLI
{
    public string versaoLayout;
    public string numeroBanco;
    public string numeroAgencia;
    public string numeroConta;
    public string numeroProtocolo;
    public string dataPagamento;
    public string transactionId;
}
