using System.Text;

/// <summary>
/// Other half of CEmailPadraoGerador: joins the header, the body of the note's ABRASF layout and
/// the footer.
/// </summary>
partial class CEmailPadraoGerador
{
    /// <summary>
    /// PadraoLeiaute "1.00" takes the ABRASF 1.00 body; any other value the 2.00 one.
    /// </summary>
    private string ConverteHtmlBody(EmailPadraoData sDadosEmail)
    {
        StringBuilder AnHtml = ConverteHtmlBodyCabecalho();

        if (sDadosEmail.PadraoLeiaute == "1.00")
            AnHtml.Append(ConverteHtmlBodyAbrasf100(sDadosEmail));
        else
            AnHtml.Append(ConverteHtmlBodyAbrasf200(sDadosEmail));

        AnHtml.Append(ConverteHtmlBodyRodape());
        return AnHtml.ToString();
    }
}
