/*
 * Pages through the NF-e or CT-e distribution web service for one registration, starting from the
 * last NSU the database holds, and turns each returned NF-e summary or CT-e document into a
 * RetornoConsultaDestinatario that is saved and added to a shared list. GetConsulta loops:
 * EnviarNFeAsync posts the request and leaves the raw answer in xmlResposta, GetConsulta reads
 * maxNSU, cStat and ultNSU from it with string splits, and GZip decompresses each docZip. A
 * document is kept only when the relevant party's CNPJ matches the registration and value, date
 * and name are all present. Abortar ends the loop early.
 */
using DAO.Bussiness;
using DAO.DAO;
using DAO.Model;
using DAO.SSL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Windows.Forms;

namespace DAO.WebServices
{
    /// <summary>
    /// One instance keeps its results in listaRetConsultaDest between GetConsulta calls; nothing in
    /// this class clears it, so later calls return earlier rows too and skip keys already present.
    /// </summary>
    public class ConsultaNFeDestinatario
    {
        private ModelCadastro cadastro;
        private string sLocal = "";
        /// <summary>
        /// Start NSU for the next request, kept as text and parsed with Convert.ToInt32;
        /// overwritten by GetUltimoNSU at the start of each run and by the ultNSU of each page with
        /// status 138.
        /// </summary>
        private string ultimoNSU = "0";
        public List<RetornoConsultaDestinatario> listaRetConsultaDest = new List<RetornoConsultaDestinatario>();
        /// <summary>
        /// Written only by EnviarNFeAsync on a success status, and parsed by GetConsulta right
        /// after each await.
        /// </summary>
        private string xmlResposta = "";
        private string localKeystore = "";
        /// <summary>
        /// Set true only by the constructor; once Abortar clears it, the running GetConsulta ends
        /// at its next check and later calls on this instance send no request.
        /// </summary>
        private bool continuaExecutando = true;

        public ConsultaNFeDestinatario(ModelCadastro cadastro, string local)
        {
            this.sLocal = local;
            this.continuaExecutando = true;
            this.cadastro = cadastro;
            // The keystore path is the local folder plus NFeCacerts and is handed to ConfigurarSSL
            // on every GetConsulta call.
            this.localKeystore = this.sLocal + "\\NFeCacerts";
        }

        /// <summary>
        /// Checked between documents of a page and before each new page request.
        /// </summary>
        public void Abortar()
        {
            this.continuaExecutando = false;
        }

        /// <summary>
        /// Returns the shared list after paging: each pass requests documents after ultimoNSU,
        /// parses the answer and handles every docZip, until ultimoNSU reaches maxNSU, cStat is not
        /// 138, or the run is aborted. bAuto skips the one-second pause before each request.
        /// </summary>
        public async Task<List<RetornoConsultaDestinatario>> GetConsulta(bool bAuto = false)
        {
            ConfigurarSSL configurarSSL = new ConfigurarSSL();
            // When ConfigurarSSL reports failure, no request is sent and the list is returned as
            // it stands.
            if (!configurarSSL.VerifConfigurarSSL(this.cadastro.GetCertificado(), this.localKeystore, this.cadastro.GetSenha()))
                return this.listaRetConsultaDest;
            string tempPath = Path.GetTempPath();
            bool outroDestinatario = false;
            // nsu keeps the NSU a page was requested from; new records start with it until the
            // CT-e path replaces it with the document's own NSU.
            string nsu = "0";
            // GZip writes and deletes its scratch files in the system temp folder.
            GZip zip = new GZip(tempPath);
            BussinessController bussiness = new BussinessController();
            DAOConsultaNFe bancoDados = new DAOConsultaNFe(this.sLocal, this.cadastro);
            // arqLog stays null if its constructor throws, which is why finally checks it before
            // closing.
            StreamWriter arqLog = null;
            try
            {
                // Opened in append mode, so each run adds lines to the same log in the temp
                // folder.
                arqLog = new StreamWriter(tempPath + "\\logNFeDistribuicaoDFe.txt", true);
                // num is reset to zero on each pass and then holds the page's docZip count, which
                // bounds the inner loop.
                int num = 50;
                // Holds the last answer's maxNSU text; "0" until the first answer arrives.
                string maxNSU = "0";
                // Collects every schema name seen during the run, one per line.
                string processos = "";
                X509Certificate2Collection certificates = new X509Certificate2Collection();
                // The certificate file and password are imported with the keys in the machine key
                // set; the resulting collection is the client certificate for every request.
                certificates.Import(this.cadastro.GetCertificado(), this.cadastro.GetSenha(), X509KeyStorageFlags.MachineKeySet);
                // Resumes from the NSU that DAOConsultaNFe.GetUltimoNSU returns for this
                // registration.
                this.ultimoNSU = bancoDados.GetUltimoNSU(this.cadastro);
                // A maxNSU of "0" forces the first pass. Example: start 40, the answer gives
                // maxNSU 100 and ultNSU 50, so 50 < 100 repeats; a later ultNSU of 100 ends the
                // loop. Leading zeros in the NSU strings parse away.
                while ((Convert.ToInt32(this.ultimoNSU) < Convert.ToInt32(maxNSU) || maxNSU == "0") && this.continuaExecutando)
                {
                    // Manual runs wait one second before each request; automatic runs send
                    // requests back to back.
                    if (!bAuto)
                        await Task.Delay(1000);
                    num = 0;
                    // The request carries the constant 1, both CNPJ and CPF without masks, the
                    // starting NSU, the numeric UF code and the CT-e flag.
                    string xmlEnvio = bussiness.GetXmlEnvioConsultaDestFactory("1", this.cadastro.GetCnpjSemMascara(), this.cadastro.GetCpfSemMascara(), this.ultimoNSU, RequestUFCode.GetUFCode(this.cadastro.GetUF()), this.cadastro.IsCTe());
                    // One semicolon-separated log line per request: the GetDateTemporalType value,
                    // 1, CNPJ, starting NSU and UF; Flush puts it on disk before the call, so it
                    // survives a failed request.
                    arqLog.WriteLine(bussiness.GetDateTemporalType() + ";1;" + this.cadastro.GetCnpjSemMascara() + ";" + this.ultimoNSU + ";" + this.cadastro.GetUF() + ";");
                    arqLog.Flush();
                    // CT-e registrations query the CT-e distribution endpoint and all others the
                    // NF-e one; both use the same certificate collection.
                    if (this.cadastro.IsCTe())
                        await EnviarNFeAsync(xmlEnvio, Util.EnderecoServico.Url("https://www1.cte.fazenda.gov.br/CTeDistribuicaoDFe/CTeDistribuicaoDFe.asmx"), certificates);
                    else
                        await EnviarNFeAsync(xmlEnvio, Util.EnderecoServico.Url("https://www1.nfe.fazenda.gov.br/NFeDistribuicaoDFe/NFeDistribuicaoDFe.asmx"), certificates);
                    // Takes the text between the first opening and closing maxNSU tags; without
                    // the opening tag Split returns one element and [1] throws
                    // IndexOutOfRangeException, which neither catch below handles.
                    maxNSU = this.xmlResposta.Split(new string[1] { "<maxNSU>" }, StringSplitOptions.None)[1].Split(new string[1] { "</maxNSU>" }, StringSplitOptions.None)[0];
                    // Only cStat 138 is handled as a page of documents; any other status goes to
                    // the message-box branch and ends the loop.
                    if (this.xmlResposta.Split(new string[1] { "<cStat>" }, StringSplitOptions.None)[1].Split(new string[1] { "</cStat>" }, StringSplitOptions.None)[0].Equals("138"))
                    {
                        nsu = this.ultimoNSU;
                        // ultimoNSU moves to this page's ultNSU before its documents are
                        // processed, and that value drives both the loop test and the next
                        // request.
                        this.ultimoNSU = this.xmlResposta.Split(new string[1] { "<ultNSU>" }, StringSplitOptions.None)[1].Split(new string[1] { "</ultNSU>" }, StringSplitOptions.None)[0];
                        // The response is parsed into a document only here, to list its docZip
                        // elements; each holds a base64 gzip payload with NSU and schema
                        // attributes.
                        XmlNodeList elementsByTagName = bussiness.GetXmlReturnToDoc(this.xmlResposta).DocumentElement.GetElementsByTagName("docZip");
                        num = elementsByTagName.Count;
                        // Keys seen on this page, used only on the CT-e path to skip a key
                        // repeated within the page; a new dictionary is made per page.
                        Dictionary<string, string> recXmlProc = new Dictionary<string, string>();
                        // Runs for num docZips or until Abortar has run; stopping leaves the
                        // page's earlier documents saved and listed.
                        for (int index = 0; index < num && this.continuaExecutando; ++index)
                        {
                            XmlNode xmlNode1 = elementsByTagName.Item(index);
                            XmlAttributeCollection attributes = xmlNode1.Attributes;
                            // The schema attribute picks the path; every schema is appended to
                            // processos and printed, even those skipped next.
                            string schema = attributes.GetNamedItem("schema").Value;
                            processos = processos + schema + "\n";
                            Console.WriteLine(schema);
                            // Only NF-e summaries and CT-e v3.00 or v4.00 processed documents go
                            // further; other schemas are passed over.
                            if (schema.Equals("resNFe_v1.00.xsd") || schema.Equals("procCTe_v3.00.xsd") || schema.Equals("procCTe_v4.00.xsd"))
                            {
                                XmlDocument conteudoDescompactado;
                                XmlNode xmlNode2;
                                // CT-e documents are decompressed with excludeFile false and get
                                // their key chosen below; everything else reaching here is an NF-e
                                // summary.
                                if (schema.Equals("procCTe_v3.00.xsd") || schema.Equals("procCTe_v4.00.xsd") || schema.Equals("procEventoCTe_v4.00.xsd"))
                                {
                                    // GZip still deletes its temp.xml with excludeFile false; the
                                    // flag only skips a check that prints a message.
                                    conteudoDescompactado = zip.GetConteudoDescompactado(xmlNode1.FirstChild.Value.ToString(), false);
                                    // The first chCTe, or chNFe when the registration is not CT-e,
                                    // is the default key; Item(0) returns null when the tag is
                                    // absent, so FirstChild then throws NullReferenceException.
                                    xmlNode2 = conteudoDescompactado.DocumentElement.GetElementsByTagName(this.cadastro.IsCTe() ? "chCTe" : "chNFe").Item(0).FirstChild;
                                    // Prefers the first chCTe that has no infCteComp ancestor;
                                    // keys nested under infCteComp are passed over, and if all of
                                    // them are nested the default key stays.
                                    foreach (XmlNode xmlNode3 in conteudoDescompactado.DocumentElement.GetElementsByTagName("chCTe"))
                                    {
                                        bool emComplemento = false;
                                        for (XmlNode parentNode = xmlNode3.ParentNode; parentNode != null; parentNode = parentNode.ParentNode)
                                        {
                                            if (parentNode.LocalName.Equals("infCteComp"))
                                            {
                                                emComplemento = true;
                                                break;
                                            }
                                        }
                                        if (!emComplemento)
                                        {
                                            xmlNode2 = xmlNode3.FirstChild;
                                            break;
                                        }
                                    }
                                    // If temp.xml exists in the local folder, it is copied into
                                    // the registration's download folder as CFe plus the key plus
                                    // .xml, the naming ArquivosBaixados reads back, and then
                                    // deleted; CopyTo without overwrite throws IOException when
                                    // that file already exists.
                                    FileInfo fileInfo = new FileInfo(this.sLocal + "\\temp.xml");
                                    if (fileInfo.Exists)
                                    {
                                        fileInfo.CopyTo(Path.Combine(this.cadastro.GetDownload(), string.IsNullOrEmpty(this.cadastro.GetCpf()) ? this.cadastro.GetCnpjSemMascara() : this.cadastro.GetCpfSemMascara(), this.cadastro.IsCTe() ? "CTe" : "NFe") + "\\CFe" + xmlNode2.Value + ".xml");
                                        fileInfo.Delete();
                                    }
                                }
                                else
                                {
                                    // NF-e summaries are decompressed with excludeFile true and
                                    // keyed by their first chNFe, or chCTe for a CT-e
                                    // registration.
                                    conteudoDescompactado = zip.GetConteudoDescompactado(xmlNode1.FirstChild.Value.ToString(), true);
                                    xmlNode2 = conteudoDescompactado.DocumentElement.GetElementsByTagName(this.cadastro.IsCTe() ? "chCTe" : "chNFe").Item(0).FirstChild;
                                }
                                // A new record for each docZip that passes; it reaches the list
                                // only through one of the save points below.
                                RetornoConsultaDestinatario consultaDestinatario = new RetornoConsultaDestinatario();
                                BussinessController bussinessController = new BussinessController();
                                // The record starts with the page's starting NSU and the chosen
                                // key.
                                consultaDestinatario.SetNSU(nsu);
                                consultaDestinatario.SetChave(xmlNode2.Value);
                                bool jaListada = false;
                                // Linear search of the shared list by key; a key already listed,
                                // from this run or an earlier one, is skipped without saving.
                                for (int index2 = 0; index2 < this.listaRetConsultaDest.Count; ++index2)
                                {
                                    if (this.listaRetConsultaDest[index2].GetChave().Equals(consultaDestinatario.GetChave()))
                                    {
                                        jaListada = true;
                                        break;
                                    }
                                }
                                if (!jaListada)
                                {
                                    Console.WriteLine(xmlNode2.Value);
                                    // CT-e path: the toma value picks which group's CNPJ is
                                    // compared with this registration's CNPJ, and the document is
                                    // kept only on a match.
                                    if (this.cadastro.IsCTe())
                                    {
                                        // Uses the first toma element's text; values 0 to 3 select
                                        // rem, exped, receb or dest, and any other value uses the
                                        // first CNPJ in the document.
                                        XmlNode xmlNode3 = conteudoDescompactado.DocumentElement.GetElementsByTagName("toma").Item(0).FirstChild;
                                        XmlNode xmlNode4 = null;
                                        if (xmlNode3.Value.Equals("0"))
                                        {
                                            // Scans the children of the element two levels under
                                            // the root: rem gives its first CNPJ, and emit gives
                                            // its first xNome as the name.
                                            for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                            {
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "rem")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                        {
                                                            xmlNode4 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // emit is tested separately from rem, so both groups
                                                // are read in the same pass whatever order they
                                                // appear in.
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "emit")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "xNome")
                                                        {
                                                            XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            consultaDestinatario.SetNome(xmlNode5.Value);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (xmlNode3.Value.Equals("1"))
                                        {
                                            // toma 1: the same scan, with exped supplying the
                                            // CNPJ; the name still comes from emit.
                                            for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                            {
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "exped")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                        {
                                                            xmlNode4 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "emit")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "xNome")
                                                        {
                                                            XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            consultaDestinatario.SetNome(xmlNode5.Value);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (xmlNode3.Value.Equals("2"))
                                        {
                                            // toma 2: receb supplies the CNPJ, emit the name.
                                            for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                            {
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "receb")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                        {
                                                            xmlNode4 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "emit")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "xNome")
                                                        {
                                                            XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            consultaDestinatario.SetNome(xmlNode5.Value);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (xmlNode3.Value.Equals("3"))
                                        {
                                            // toma 3: dest supplies the CNPJ, emit the name; a
                                            // group with no CNPJ child, for example one with only
                                            // a CPF, leaves xmlNode4 null.
                                            for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                            {
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "dest")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                        {
                                                            xmlNode4 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "emit")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "xNome")
                                                        {
                                                            XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            consultaDestinatario.SetNome(xmlNode5.Value);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Other toma values: the first CNPJ anywhere in the
                                            // document; if it is non-empty, the first xNome
                                            // anywhere becomes the name.
                                            xmlNode4 = conteudoDescompactado.DocumentElement.GetElementsByTagName("CNPJ").Item(0).FirstChild;
                                            if (!xmlNode4.Value.Equals(""))
                                            {
                                                XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.GetElementsByTagName("xNome").Item(0).FirstChild;
                                                consultaDestinatario.SetNome(xmlNode5.Value);
                                            }
                                            else
                                            {
                                                // Empty first CNPJ: falls back to emit's CNPJ and
                                                // xNome, reading every child of emit so the last of
                                                // each wins, and stopping after the first emit.
                                                for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                                {
                                                    if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "emit")
                                                    {
                                                        for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                        {
                                                            if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                            {
                                                                xmlNode4 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            }
                                                            if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "xNome")
                                                            {
                                                                XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                                consultaDestinatario.SetNome(xmlNode5.Value);
                                                            }
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        // Kept only when the selected CNPJ equals this
                                        // registration's unmasked CNPJ; a null node or a different
                                        // CNPJ drops the document without saving it.
                                        if (xmlNode4 != null && xmlNode4.Value.Equals(this.cadastro.GetCnpjSemMascara()))
                                        {
                                            // The matched CNPJ is stored formatted through
                                            // SetFilial.
                                            consultaDestinatario.SetFilial(bussinessController.GetCnpjFormatted(xmlNode4.Value));
                                            // xmlNode4 is then reused for emit's first CNPJ, which
                                            // becomes the record's CNPJ; if emit has none, it
                                            // keeps the matched CNPJ.
                                            for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                            {
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "emit")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                        {
                                                            xmlNode4 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            break;
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                            consultaDestinatario.SetCNPJ(bussinessController.GetCnpjFormatted(xmlNode4.Value));
                                            // The date, and then the value (vTPrest for CT-e, vNF
                                            // otherwise) prefixed with R$, are set only when their
                                            // tags exist; a missing tag leaves that field as the
                                            // record had it.
                                            if (conteudoDescompactado.DocumentElement.GetElementsByTagName("dhEmi").Count != 0)
                                            {
                                                XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.GetElementsByTagName("dhEmi").Item(0).FirstChild;
                                                consultaDestinatario.SetDataEmissao(bussinessController.GetDateType("yyyy-MM-dd", "dd/MM/yyyy", xmlNode5.Value));
                                            }
                                            if (conteudoDescompactado.DocumentElement.GetElementsByTagName(this.cadastro.IsCTe() ? "vTPrest" : "vNF").Count != 0)
                                            {
                                                XmlNode xmlNode5 = conteudoDescompactado.DocumentElement.GetElementsByTagName(this.cadastro.IsCTe() ? "vTPrest" : "vNF").Item(0).FirstChild;
                                                consultaDestinatario.SetValor("R$ " + xmlNode5.Value);
                                            }
                                            // With automatic manifestation on, an emission date on
                                            // or after its start date gives 1; otherwise, and
                                            // whenever it is off, this path gives -1.
                                            if (this.cadastro.IsManifestacaoAuto())
                                            {
                                                if (Convert.ToDateTime(consultaDestinatario.GetDataEmissao()) >= Convert.ToDateTime(this.cadastro.GetInicioManifestoAuto()))
                                                    consultaDestinatario.SetSituacaoManifesto(1);
                                                else
                                                    consultaDestinatario.SetSituacaoManifesto(-1);
                                            }
                                            else
                                                consultaDestinatario.SetSituacaoManifesto(-1);
                                            // Saved and listed only when value, date and name are
                                            // all non-null.
                                            if (consultaDestinatario.GetValor() != null && consultaDestinatario.GetDataEmissao() != null && consultaDestinatario.GetNome() != null)
                                            {
                                                if (this.cadastro.IsCTe())
                                                {
                                                    // A key already seen on this page skips to the next
                                                    // docZip through continue, so the first occurrence
                                                    // is the one saved.
                                                    if (recXmlProc.ContainsKey(xmlNode2.Value.ToString()))
                                                        continue;
                                                    recXmlProc.Add(xmlNode2.Value.ToString(), xmlNode2.Value.ToString());
                                                }
                                                // The record's NSU becomes the docZip's own NSU
                                                // attribute, which is also what GravaResumoXML
                                                // receives.
                                                consultaDestinatario.SetNSU(attributes.GetNamedItem("NSU").Value);
                                                bancoDados.GravaResumoXML(consultaDestinatario, attributes.GetNamedItem("NSU").Value, this.cadastro);
                                                this.listaRetConsultaDest.Add(consultaDestinatario);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // NF-e path: fields come from the first matching tag
                                        // anywhere in the document, and the dest check below
                                        // decides whether the document is kept.
                                        XmlNode xmlNode5 = null;
                                        if (conteudoDescompactado.DocumentElement.GetElementsByTagName("dhEmi").Count != 0)
                                        {
                                            XmlNode xmlNode6 = conteudoDescompactado.DocumentElement.GetElementsByTagName("dhEmi").Item(0).FirstChild;
                                            consultaDestinatario.SetDataEmissao(bussinessController.GetDateType("yyyy-MM-dd", "dd/MM/yyyy", xmlNode6.Value));
                                        }
                                        Console.WriteLine(consultaDestinatario.GetDataEmissao());
                                        // The first CNPJ, or failing that the first CPF formatted
                                        // as a CPF, goes into the record's CNPJ field.
                                        if (conteudoDescompactado.DocumentElement.GetElementsByTagName("CNPJ").Count != 0)
                                        {
                                            xmlNode5 = conteudoDescompactado.DocumentElement.GetElementsByTagName("CNPJ").Item(0).FirstChild;
                                            consultaDestinatario.SetCNPJ(bussinessController.GetCnpjFormatted(xmlNode5.Value));
                                        }
                                        else if (conteudoDescompactado.DocumentElement.GetElementsByTagName("CPF").Count != 0)
                                        {
                                            xmlNode5 = conteudoDescompactado.DocumentElement.GetElementsByTagName("CPF").Item(0).FirstChild;
                                            consultaDestinatario.SetCNPJ(bussinessController.GetCpfFormatted(xmlNode5.Value));
                                        }
                                        // The first xNome anywhere in the document becomes the
                                        // name.
                                        if (conteudoDescompactado.DocumentElement.GetElementsByTagName("xNome").Count != 0)
                                        {
                                            XmlNode xmlNode6 = conteudoDescompactado.DocumentElement.GetElementsByTagName("xNome").Item(0).FirstChild;
                                            consultaDestinatario.SetNome(xmlNode6.Value);
                                        }
                                        if (conteudoDescompactado.DocumentElement.GetElementsByTagName(this.cadastro.IsCTe() ? "vTPrest" : "vNF").Count != 0)
                                        {
                                            XmlNode xmlNode6 = conteudoDescompactado.DocumentElement.GetElementsByTagName(this.cadastro.IsCTe() ? "vTPrest" : "vNF").Item(0).FirstChild;
                                            consultaDestinatario.SetValor("R$ " + xmlNode6.Value);
                                        }
                                        // Same rule as the CT-e path, but this path uses 0 instead
                                        // of -1 for documents that are not auto-manifested.
                                        if (this.cadastro.IsManifestacaoAuto())
                                        {
                                            if (Convert.ToDateTime(consultaDestinatario.GetDataEmissao()) >= Convert.ToDateTime(this.cadastro.GetInicioManifestoAuto()))
                                                consultaDestinatario.SetSituacaoManifesto(1);
                                            else
                                                consultaDestinatario.SetSituacaoManifesto(0);
                                        }
                                        else
                                            consultaDestinatario.SetSituacaoManifesto(0);
                                        if (consultaDestinatario.GetValor() != null && consultaDestinatario.GetDataEmissao() != null && consultaDestinatario.GetNome() != null)
                                        {
                                            // outroDestinatario rejects the summary when a dest CNPJ
                                            // differs from this registration or dest is foreign; with
                                            // no dest group it is accepted.
                                            outroDestinatario = false;
                                            // Only the first dest child of the element two levels
                                            // under the root is inspected; its CNPJ, if any, is
                                            // also stored formatted through SetFilial before the
                                            // comparison.
                                            for (int i = 0; i < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Count; ++i)
                                            {
                                                if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).Name == "dest")
                                                {
                                                    for (int index2 = 0; index2 < conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Count; ++index2)
                                                    {
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "CNPJ")
                                                        {
                                                            xmlNode5 = conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).FirstChild;
                                                            consultaDestinatario.SetFilial(bussinessController.GetCnpjFormatted(xmlNode5.Value));
                                                            if (!xmlNode5.Value.Equals(this.cadastro.GetCnpjSemMascara()))
                                                                outroDestinatario = true;
                                                        }
                                                        if (conteudoDescompactado.DocumentElement.FirstChild.FirstChild.ChildNodes.Item(i).ChildNodes.Item(index2).Name == "idEstrangeiro")
                                                            outroDestinatario = true;
                                                    }
                                                    break;
                                                }
                                            }
                                            // The saved record keeps the page's starting NSU from
                                            // SetNSU(nsu), while GravaResumoXML receives the
                                            // docZip's own NSU.
                                            if (!outroDestinatario)
                                            {
                                                bancoDados.GravaResumoXML(consultaDestinatario, attributes.GetNamedItem("NSU").Value, this.cadastro);
                                                this.listaRetConsultaDest.Add(consultaDestinatario);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any status other than 138 shows the xMotivo text in a message box and
                        // leaves the loop; the list gathered so far is returned.
                        string statusMessage = this.xmlResposta.Split(new string[1] { "<xMotivo>" }, StringSplitOptions.None)[1].Split(new string[1] { "</xMotivo>" }, StringSplitOptions.None)[0];
                        MessageBox.Show(statusMessage, "Inconsistência", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                    }
                }
                // On an exception records already saved stay saved.
                arqLog.Close();
            }
            catch (NullReferenceException ex)
            {
                // Both handlers print the stack trace and rethrow with throw;, which keeps the
                // original stack; other exception types pass straight through.
                Console.WriteLine(ex.StackTrace);
                throw;
            }
            catch (IOException ex)
            {
                Console.WriteLine(ex.StackTrace);
                throw;
            }
            finally
            {
                // Closes the log on every exit, including after the Close in the try block, since
                // a second Close on a StreamWriter does nothing.
                if (arqLog != null)
                    arqLog.Close();
            }
            // The field itself is returned, so the caller holds the same list this instance keeps
            // adding to.
            return this.listaRetConsultaDest;
        }

        /// <summary>
        /// Posts the request and stores the answer in xmlResposta. The method has no await: Result
        /// blocks on the post and then on the body, so it finishes before its Task is returned.
        /// </summary>
        public async Task EnviarNFeAsync(string xmlAssinado, string url, X509Certificate2Collection certificado)
        {
            var handler = new WebRequestHandler();
            // With more than one certificate, all are attached; otherwise only certificado[0] is
            // attached, so the collection must hold at least one.
            if(certificado.Count > 1)
                handler.ClientCertificates.AddRange(certificado);
            else
                handler.ClientCertificates.Add(certificado[0]);
            // Disposing the client also disposes the handler, so a new handler and client are
            // built on each call.
            using (var _client = new HttpClient(handler))
            {
                // The request text is sent verbatim as a UTF-8 text/xml body.
                var content = new StringContent(xmlAssinado, Encoding.UTF8, "text/xml");
                var post = _client.PostAsync(url, content);
                // The body is read before the status is checked; only a success status copies it
                // into xmlResposta, and otherwise the field keeps its previous text.
                var result = post.Result.Content.ReadAsStringAsync();

                if (post.Result.IsSuccessStatusCode)
                    this.xmlResposta = result.Result;
            }
        }

    }
}
