/*
 * Generates a notification e-mail for an issued service invoice and saves it as an .eml file. The
 * header and footer builders return the opening and closing fragments of one HTML page, and the
 * two body builders fill in the middle from the invoice fields. GeraEmailPadrao takes the HTML
 * from ConverteHtmlBody and writes a minimal MIME message: a UTF-8 encoded subject and a single
 * text/html part. The file is named with a fresh GUID inside the given directory, and the method
 * returns its full path, or null if any step throws.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Mail;

partial class CEmailPadraoGerador
{

    #region ConverteHtmlBodyCabecalho
    /// <summary>
    /// Opens the html, body and container div elements without closing them, so its output is only
    /// valid when the footer fragment is appended after it.
    /// </summary>
    private StringBuilder ConverteHtmlBodyCabecalho()
    {
        StringBuilder AnHtml;
        AnHtml = new StringBuilder();

        AnHtml.AppendLine("<!DOCTYPE html>");
        AnHtml.AppendLine("<html>");
        AnHtml.AppendLine("<head>");
        AnHtml.AppendLine("<meta charset=\"utf-8\">");
        AnHtml.AppendLine("<style>");
        AnHtml.AppendLine("body {");
        AnHtml.AppendLine("  font-family: Verdana, sans-serif;");
        AnHtml.AppendLine("  font-size: 12px;");
        AnHtml.AppendLine("  line-height: 1.6;");
        AnHtml.AppendLine("  color: #333;");
        AnHtml.AppendLine("}");
        AnHtml.AppendLine(".container { max-width: 600px; margin: 20px auto; padding: 20px; }");
        AnHtml.AppendLine("a { color: #0066cc; text-decoration: none; }");
        AnHtml.AppendLine("a:hover { text-decoration: underline; }");
        AnHtml.AppendLine(".footer {");
        AnHtml.AppendLine("  font-size: 0.9em;");
        AnHtml.AppendLine("  color: #666;");
        AnHtml.AppendLine("  margin-top: 20px;");
        AnHtml.AppendLine("}");
        AnHtml.AppendLine("strong { font-weight: bold; }");
        AnHtml.AppendLine("</style>");
        AnHtml.AppendLine("</head>");
        AnHtml.AppendLine("<body>");
        AnHtml.AppendLine("<div class=\"container\">");

        return AnHtml;
    }
    #endregion

    #region ConverteHtmlBodyAbrasf200
    /// <summary>
    /// Builds the message text from the data fields. Every field passes through
    /// WebUtility.HtmlEncode before it is concatenated, so characters such as &lt; and &amp; in a
    /// company name appear as text. A null field becomes null after encoding, and String.Concat
    /// treats null as empty, so a missing value leaves an empty gap rather than throwing.
    /// </summary>
    private StringBuilder ConverteHtmlBodyAbrasf200(EmailPadraoData sDadosEmail)
    {
        StringBuilder AnHtml;
        AnHtml = new StringBuilder();

        AnHtml.AppendLine(String.Concat("<p>A <strong>", String.Concat(WebUtility.HtmlEncode(sDadosEmail.RazaoSocialTomador), "</strong></p>")));
        AnHtml.AppendLine("<br>");
        AnHtml.Append("Esta mensagem refere-se a Nota Fiscal de Serviço Eletrônica");
        AnHtml.Append(String.Concat(" nº ", WebUtility.HtmlEncode(sDadosEmail.NumeroNota)));
        AnHtml.Append(String.Concat(" emitida por ", WebUtility.HtmlEncode(sDadosEmail.RazaoSocialPrestdor)));
        AnHtml.Append(String.Concat(", CNPJ ", WebUtility.HtmlEncode(sDadosEmail.CNPJ)));
        AnHtml.Append(String.Concat(", Inscrição Municipal nº ", WebUtility.HtmlEncode(sDadosEmail.InscricaoMunicipal)));
        AnHtml.Append(String.Concat(", em ", WebUtility.HtmlEncode(sDadosEmail.DataEmissao)));
        AnHtml.Append(String.Concat(" às ", WebUtility.HtmlEncode(sDadosEmail.HoraEmissao)));
        AnHtml.AppendLine();

        // The link paragraph appears only when UrlNfse is not null. An empty string still produces
        // an anchor with an empty href.
        if (sDadosEmail.UrlNfse != null)
        {
            AnHtml.AppendLine(String.Concat("<p>Para visualizar esta NFS-e, Clique <a href=\"", String.Concat(WebUtility.HtmlEncode(sDadosEmail.UrlNfse), "\">aqui</a>.</p>")));
            AnHtml.AppendLine();
        }

        AnHtml.AppendLine(String.Concat(String.Concat("<p>Alternativamente, acesse o site da Prefeitura", " de "), String.Concat(WebUtility.HtmlEncode(sDadosEmail.CidadePrefeitura), ", e verifique a autenticidade da mesma informando os dados abaixo:</p>")));

        // The CNPJ, the note number and the verification code go in one paragraph, separated by br
        // tags.
        AnHtml.Append(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat("<p><strong>CNPJ do Prestador de Serviços: ", WebUtility.HtmlEncode(sDadosEmail.CNPJ)), "</strong><br>"),
             "<strong>Número da NFS-e: "), WebUtility.HtmlEncode(sDadosEmail.NumeroNota)), "</strong><br>"), 
             String.Concat(
             String.Concat("<strong>Código de Verificação: ", WebUtility.HtmlEncode(sDadosEmail.CodigoVerificacao)), "</strong></p>"))
                         );
        return AnHtml;
    }
    #endregion
    
    #region ConverteHtmlBodyAbrasf100
    /// <summary>
    /// Produces the same text as ConverteHtmlBodyAbrasf200 with two exceptions: the note-number
    /// label reads "NFs-e", and no space follows the verification-code label.
    /// </summary>
    private StringBuilder ConverteHtmlBodyAbrasf100(EmailPadraoData sDadosEmail)
    {
        StringBuilder AnHtml;


        AnHtml = new StringBuilder();

        AnHtml.AppendLine(String.Concat("<p>A <strong>", String.Concat(WebUtility.HtmlEncode(sDadosEmail.RazaoSocialTomador), "</strong></p>")));
        AnHtml.AppendLine("<br>");
        AnHtml.Append("Esta mensagem refere-se a Nota Fiscal de Serviço Eletrônica");
        AnHtml.Append(String.Concat(" nº ", WebUtility.HtmlEncode(sDadosEmail.NumeroNota)));
        AnHtml.Append(String.Concat(" emitida por ", WebUtility.HtmlEncode(sDadosEmail.RazaoSocialPrestdor)));
        AnHtml.Append(String.Concat(", CNPJ ", WebUtility.HtmlEncode(sDadosEmail.CNPJ)));
        AnHtml.Append(String.Concat(", Inscrição Municipal nº ", WebUtility.HtmlEncode(sDadosEmail.InscricaoMunicipal)));
        AnHtml.Append(String.Concat(", em ", WebUtility.HtmlEncode(sDadosEmail.DataEmissao)));
        AnHtml.Append(String.Concat(" às ", WebUtility.HtmlEncode(sDadosEmail.HoraEmissao)));
        AnHtml.AppendLine();

        
        if (sDadosEmail.UrlNfse != null)
        {
            AnHtml.AppendLine(String.Concat("<p>Para visualizar esta NFS-e, Clique <a href=\"", String.Concat(WebUtility.HtmlEncode(sDadosEmail.UrlNfse), "\">aqui</a>.</p>")));
            AnHtml.AppendLine();
        }

        AnHtml.AppendLine(String.Concat(String.Concat("<p>Alternativamente, acesse o site da Prefeitura", " de "), String.Concat(WebUtility.HtmlEncode(sDadosEmail.CidadePrefeitura), ", e verifique a autenticidade da mesma informando os dados abaixo:</p>")));

        AnHtml.Append(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat(
             String.Concat("<p><strong>CNPJ do Prestador de Serviços: ", WebUtility.HtmlEncode(sDadosEmail.CNPJ)), "</strong><br>"),
             "<strong>Número da NFs-e: "), WebUtility.HtmlEncode(sDadosEmail.NumeroNota)), "</strong><br>"),
             "<strong>Código de Verificação:"), WebUtility.HtmlEncode(sDadosEmail.CodigoVerificacao)), "</strong></p>")
                         );
        
        return AnHtml;
    }
    #endregion

    #region ConverteHtmlBodyRodape
    /// <summary>
    /// Closes the container div, body and html elements that the header fragment opened, after a
    /// fixed footer line.
    /// </summary>
    private StringBuilder ConverteHtmlBodyRodape()
    {

        StringBuilder AnHtml;
        AnHtml = new StringBuilder();


        AnHtml.AppendLine("<p class=\"footer\">Este e-mail foi enviado automaticamente pelo sistema Radar NFS - www.fornecedor.example</p>");
        AnHtml.AppendLine("</div>");
        AnHtml.AppendLine("</body>");
        AnHtml.AppendLine("</html>");

        return AnHtml;

    }
    #endregion

    /// <summary>
    /// The MailMessage only carries the subject and body. The .eml text is written by hand and does
    /// not use the MailMessage serializer. If sDadosEmail is null, the exception is caught and the
    /// method returns null.
    /// </summary>
    public string GeraEmailPadrao(string sDiretorioRaiz, EmailPadraoData sDadosEmail)
    {

        MailMessage Message;
        StringBuilder AnHtmleml;
        string sTextoArqEml;
        string sCaminhoCompletoArqEml;
        string sNomeArqEml;


        try
        {
            Message = new MailMessage();
            Message.Subject = "Nota Fiscal de Serviço Eletrônica nº " + sDadosEmail.NumeroNota;
            Message.Body = ConverteHtmlBody(sDadosEmail);
            Message.IsBodyHtml = true;

            AnHtmleml = new StringBuilder();
            AnHtmleml.AppendLine("MIME-Version: 1.0");
            // RFC 2047 B-encoding base64-encodes the UTF-8 bytes of the subject, so characters
            // outside ASCII such as "º" and "ç" survive in the header.
            AnHtmleml.AppendLine("Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(Message.Subject)) + "?=");
            AnHtmleml.AppendLine("Content-Type: text/html; charset=utf-8");
            AnHtmleml.AppendLine("");
            AnHtmleml.AppendLine(Message.Body);

            System.Guid guid = Guid.NewGuid();
            // Gives a name of 32 uppercase hex characters with no hyphens, so files written to the
            // same directory do not collide.
            string GuidWithoutHifen = guid.ToString().ToUpper().Replace("-", "");
            sNomeArqEml = GuidWithoutHifen + ".eml";
            
            // Caminho Completo do Arquivo de Email 
            sCaminhoCompletoArqEml = Path.Combine(sDiretorioRaiz, sNomeArqEml);

            // File.WriteAllText without an encoding argument writes UTF-8 without a BOM, which
            // matches the charset declared in the header.
            File.WriteAllText(sCaminhoCompletoArqEml, AnHtmleml.ToString());

            return sCaminhoCompletoArqEml;
        }
        catch (Exception CatchException)
        {
            // Any failure, including a bad directory, a write error or null data, becomes a null
            // return, so callers must check for null before using the path.
            return null;
        }



    }
}
