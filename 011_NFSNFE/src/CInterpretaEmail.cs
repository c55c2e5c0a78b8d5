/*
 * Fills in an .eml template with values taken from an NFS-e XML file and saves the result as a new
 * .eml file. The template is copied to a GUID-named file in the temporary directory, and CDO finds
 * it there by scanning that directory. Each {xpath}expr{/xpath} placeholder in the subject,
 * sender, recipients and HTML body is then replaced by the result of evaluating expr against the
 * XML. The new message is saved through an ADODB stream, and its path is returned. The XML input
 * file and the temporary copy are deleted along the way.
 */
using System;
using System.Diagnostics;

using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using CDO;

using System.Xml.Serialization;
using ADODB;

class CInterpretaEmail
{
    protected string m_sDiretorioRaizTemp;

    public CInterpretaEmail(string sDiretorioRaizTemp)
    {
        m_sDiretorioRaizTemp = sDiretorioRaizTemp;
    }

    public string InterpretaEmail(string sArquivoXMLNFSe, string sArquivoModeloEml)
    {
        IMessage MessageDestino;

        //Copia Arquivo Modelo para Temporario
        string SendEmailFile = GerarArquivoTemporario(".eml");
        System.IO.File.Copy(sArquivoModeloEml, SendEmailFile, true);

        // Alterar as Configurações de Arquivo para Remover SomenteLeitura do Temporario
        System.IO.FileAttributes att = System.IO.File.GetAttributes(sArquivoModeloEml) & ~System.IO.FileAttributes.ReadOnly;
        System.IO.File.SetAttributes(SendEmailFile, att);

        // Setando Parametros para Procura do Arquivo Modelo
        string DirectoryName = System.IO.Path.GetDirectoryName(SendEmailFile);
        System.IO.Path.GetFileName(SendEmailFile);

        // Throws CNFSAUTOException if the drop-directory scan does not list the copied file.
        IMessage  MessageModelo = ProcuraMessage(DirectoryName, SendEmailFile);

        MessageDestino = new MessageClass();
        MessageDestino.Subject = InterpretaXPath(MessageModelo.Subject , sArquivoXMLNFSe);
        MessageDestino.From = InterpretaXPath(MessageModelo.From, sArquivoXMLNFSe);

        MessageDestino.To = InterpretaXPath(MessageModelo.To, sArquivoXMLNFSe);

        MessageDestino.AutoGenerateTextBody = true;
        MessageDestino.HTMLBody = InterpretaXPath(MessageModelo.HTMLBody, sArquivoXMLNFSe);

        // Deletes the caller's XML file after the last substitution, so the same file cannot be
        // passed in twice.
        File.Delete(sArquivoXMLNFSe);

        ADODB.Stream StreamNew = new StreamClass();
        StreamNew.Open(System.Reflection.Missing.Value, ConnectModeEnum.adModeUnknown, StreamOpenOptionsEnum.adOpenStreamUnspecified, string.Empty, string.Empty);
        StreamNew.Type = StreamTypeEnum.adTypeText;
        // An empty in-memory text stream with ISO-8859-1 charset receives the serialized message,
        // so the saved .eml uses that charset and not UTF-8.
        StreamNew.Charset = "iso-8859-1";

        MessageDestino.DataSource.SaveToObject(StreamNew, "_Stream");

        string LocalSalvarEmail = GerarArquivoTemporario(".eml");
        StreamNew.SaveToFile(LocalSalvarEmail, SaveOptionsEnum.adSaveCreateOverWrite);

        File.Delete(SendEmailFile);

        GC.KeepAlive(this);
        return LocalSalvarEmail;
    }

    protected string InterpretaXPath(string Text, string sArquivoXMLNFSe)
    {
        string sXPath;
        string sXsl;

        int iIndex;
        int iIndexSearch;

        string sValor;
        string sStart = "{xpath}";
        string sEnd = "{/xpath}";

        // Text with no start marker is returned unchanged and no stylesheet is built.
        iIndex = Text.IndexOf(sStart, 0);
        if (iIndex == -1)
            return Text;

        do
        {
            iIndexSearch = Text.IndexOf(sEnd, iIndex);
            int iLenght = iIndexSearch - iIndex;

            iIndexSearch = (iLenght - sStart.Length);
            int iStartCharsRIndexSearch = (sStart.Length + iIndex);
            // Example: with "Nota {xpath}//Numero{/xpath}", iIndex is 5 and the end marker is
            // found at 20, so iLenght is 15. The expression length is 15-7=8, taken from position
            // 12, which gives "//Numero". The placeholder removed is 23 characters starting at 5.
            // If the end marker is missing, IndexOf returns -1, the length is negative and
            // Substring throws.
            sXPath = Text.Substring(iStartCharsRIndexSearch, iIndexSearch);
            string sTextRemoverAoConverter = Text.Substring(iIndex, (sEnd.Length + iLenght));

            sXsl = String.Empty;
            sXsl += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            sXsl += "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">";
            sXsl += "<xsl:output method=\"text\"/>";
            // Declares a named decimal format, so an expression can call format-number with
            // 'brazilian' to get comma decimals and dot grouping.
            sXsl += "<xsl:decimal-format name='brazilian' decimal-separator=',' grouping-separator='.' />";
            sXsl += "<xsl:template match=\"/\">";
            sXsl += String.Format("<xsl:value-of select=\"{0}\" />", sXPath);
            sXsl += "</xsl:template></xsl:stylesheet>";
         
            XmlTextReader arq = new XmlTextReader(new StringReader(sXsl));
            
            XslCompiledTransform xct = new XslCompiledTransform();
            xct.Load(arq);

            StringWriter writer = new StringWriter();
            xct.Transform(sArquivoXMLNFSe, new XsltArgumentList(), writer);

            sValor = writer.ToString();

            Trace.WriteLine(string.Format("{0} - {1}", sXPath, sValor));

            // Replace substitutes every copy of the same placeholder at once, and the search then
            // restarts from the beginning of the updated text.
            Text = Text.Replace(sTextRemoverAoConverter, sValor);
            iIndex = Text.IndexOf("{xpath}", 0);

        } while (iIndex != -1);

        GC.KeepAlive(this);
        return Text;
    }



    protected IMessage ProcuraMessage(string DirectoryName, string File)
    {
        DropDirectoryClass DropDirectory = new DropDirectoryClass();
        IMessages IMesssageList;
        IMesssageList = DropDirectory.GetMessages(DirectoryName);
        
        foreach (IMessage MessageModelo in IMesssageList)
        {
            System.Diagnostics.Trace.WriteLine(IMesssageList.get_FileName(MessageModelo));
            // Compares the full path listed by CDO with the full temp path, so a file matches only
            // when the two strings are identical.
            if (IMesssageList.get_FileName(MessageModelo) == File)
            {
                GC.KeepAlive(this);
                return MessageModelo;
            }
        }
        throw new CNFSAUTOException("Não foi possível abrir o arquivo modelo", -2147024894);
    }


    protected string GerarArquivoTemporario(string Extension)
    {
        Guid Guid;
        Guid = System.Guid.NewGuid();
        string sGuid = Guid.ToString().ToUpper();
        string sGuidWithoutHifen = sGuid.Replace("-", "");

        string sGuidWithExtension = sGuidWithoutHifen + Extension;
        // Only builds a path and does not create the file, so the directory must already exist
        // when something later writes to it.
        string sCaminhoArquivoTemporarioConvertido = System.IO.Path.Combine(m_sDiretorioRaizTemp , sGuidWithExtension);

        GC.KeepAlive(this);
        return sCaminhoArquivoTemporarioConvertido;
    }
    

}
