/**********************/
/***** ARQUIVO C# *****/
/**********************/

using System;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static System.Net.Mime.MediaTypeNames;



/// <summary>
/// Same token shape as the other token class but without scope. A scope key in the JSON is ignored
/// under Newtonsoft's default settings.
/// </summary>
public class DadosConsultaTokenBradesco
{
    public string access_token;
    public string token_type;
    public Int32 expires_in;
}
