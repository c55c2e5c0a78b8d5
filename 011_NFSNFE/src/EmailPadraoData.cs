/*
 * A serializable holder of string fields for the invoice e-mail, filled by callers and read by the
 * HTML body builders.
 */
using System;

/// <summary>
/// The Serializable attribute lets binary serialization include the private backing fields under
/// their f-prefixed names.
/// </summary>
[Serializable()]
internal class EmailPadraoData
{
    private string fPadraoLeiaute;
    public string PadraoLeiaute
    {
        get { return fPadraoLeiaute; }
        set { fPadraoLeiaute = value; }
    }

    private string fRazaoSocialTomador;
    public string RazaoSocialTomador
    {
        get { return fRazaoSocialTomador; }
        set { fRazaoSocialTomador = value; }
    }        
    
    private string fRazaoSocialPrestdor;
    public string RazaoSocialPrestdor
    {
        get { return fRazaoSocialPrestdor; }
        set { fRazaoSocialPrestdor = value; }
    }

    /// <summary>
    /// Appears in the subject, the opening sentence and the verification block.
    /// </summary>
    private string fNumeroNota;
    public string NumeroNota
    {
        get { return fNumeroNota; }
        set { fNumeroNota = value; }
    }

    private string fCNPJ;
    public string CNPJ
    {
        get { return fCNPJ; }
        set { fCNPJ = value; }
    }

    private string fInscricaoMunicipal;
    public string InscricaoMunicipal
    {
        get { return fInscricaoMunicipal; }
        set { fInscricaoMunicipal = value; }
    }

    /// <summary>
    /// Inserted as given, after HTML encoding, so callers must format the date and hour text
    /// themselves.
    /// </summary>
    private string fDataEmissao;
    public string DataEmissao
    {
        get { return fDataEmissao; }
        set { fDataEmissao = value; }
    }

    private string fHoraEmissao;
    public string HoraEmissao
    {
        get { return fHoraEmissao; }
        set { fHoraEmissao = value; }
    }

    /// <summary>
    /// When null, the body builders leave out the link paragraph entirely.
    /// </summary>
    private string fUrlNfse;
    public string UrlNfse
    {
        get { return fUrlNfse; }
        set { fUrlNfse = value; }
    }

    private string fCidadePrefeitura;
    public string CidadePrefeitura
    {
        get { return fCidadePrefeitura; }
        set { fCidadePrefeitura = value; }
    }


    private string fCodigoVerificacao;
    public string CodigoVerificacao
    {
        get { return fCodigoVerificacao; }
        set { fCodigoVerificacao = value; }
    }
}
