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
/// Token response fields, named in snake case so they match the JSON keys directly. expires_in is a
/// 32-bit count and scope is kept as one string.
/// </summary>
public class DadosConsultaTokenBancoBrasil
{
    public string access_token;
    public string token_type;
    public string scope;
    public Int32 expires_in;
}
