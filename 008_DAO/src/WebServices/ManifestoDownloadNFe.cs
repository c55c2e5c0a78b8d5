/*
 * Sends recipient manifestation events and downloads NF-e and CT-e XML for one registration. Each
 * document is saved under download folder/CPF or CNPJ digits/NFe or CTe/yyyy-MM. The constructor
 * checks the certificate and sets TLS 1.2. Each Fire method then loops until its work is done or
 * Abortar clears continuaExecutando, appending to logManifesto.txt and logDownload.txt in the temp
 * folder. A reply counts as accepted only when its cStat is 138; any other code adds a line to
 * logRejeicao, which is written to the download folder and opened after the run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using DAO.Bussiness;
using DAO.Model;
using DAO.SSL;
using System.IO;
using System.Windows.Forms;

namespace DAO.WebServices {
    public class ManifestoDownloadNFe {
        private string localKeystore, local;
        /// <summary>
        /// tpAmb "1" is sent in every request built here; orgao "91" and idLote "1" go only into
        /// manifestation events.
        /// </summary>
        private const string tpAmb = "1";
        private const string idLote = "1";
        private const string orgao = "91";
        private ModelCadastro cadastro;
        /// <summary>
        /// Every TeveRejeicao call overwrites this, so after a run it reflects only the last reply
        /// checked: true when that reply's cStat was "656".
        /// </summary>
        public bool UltrapassouLimite = false;
        /// <summary>
        /// The Fire methods yield at Task.Delay, so Abortar can run between items and stop the loop
        /// before the next one. Only the constructor sets this back to true, so an aborted instance
        /// stays stopped.
        /// </summary>
        private bool continuaExecutando = true;
        /// <summary>
        /// Starts as a header. GravaLogErro appends one "key: message." line per rejection, and
        /// nothing clears it, so a second run on the same instance carries the earlier lines
        /// forward.
        /// </summary>
        private string logRejeicao = "------------Relatório de críticas - download de xml------------\r\n\r\n";

        /// <summary>
        /// The certificate check shows its own message box on failure, but its return value does
        /// not stop construction.
        /// </summary>
        public ManifestoDownloadNFe(ModelCadastro cadastro, string local) {
            this.continuaExecutando = true;
            this.cadastro = cadastro;
            this.local = local;
            localKeystore = local + "\\NFeCacerts";
            new ConfigurarSSL().VerifConfigurarSSL(this.cadastro.GetCertificado(), localKeystore, this.cadastro.GetSenha());
        }

        /// <summary>
        /// Only sets the flag; the item in progress still finishes.
        /// </summary>
        public void Abortar() {
            this.continuaExecutando = false;
        }

        /// <summary>
        /// Handles each item in list order. It builds the manifestation event that matches the
        /// option text, signs it and sends it, then requests that key's document and passes the
        /// docZip content to GZip.SalvarArquivo. Returns true only when no reply was rejected. A
        /// null download reply returns false at once, before any rejection report is written.
        /// </summary>
        public async Task<bool> FireDownloadNFe(List<ParametrosDownload> listaChave, ArquivosBaixados arquivosBaixados, bool bAuto = false) {
            string capath = localKeystore;
            new ConfigurarSSL().VerifConfigurarSSL(cadastro.GetCertificado(), capath, cadastro.GetSenha());

            AssinarXMLsCertfificadoA1 assinar = new AssinarXMLsCertfificadoA1();
            BussinessController bussiness = new BussinessController();
            // One timestamp is taken before the loop and used as dhEvento for every event in this
            // run.
            string dhEvento = bussiness.GetDateTemporalType();
            bool teveRejeicao = false;
            string temp = Path.GetTempPath();
            GZip zip = new GZip(temp);
            StreamWriter arqLog = new StreamWriter(Path.Combine(temp, "logManifesto.txt"), true);
            StreamWriter arqLogDownload = new StreamWriter(Path.Combine(temp, "logDownload.txt"), true);
            int i = 0;

            try {
                while (i < listaChave.Count && continuaExecutando) {
                    try {
                        // Interactive runs wait 1 s per item; automatic runs (bAuto) skip the
                        // delay.
                        if(!bAuto) {
                            await Task.Delay(1000);
                        }
                        string xml = null;
                        // The option must match one of four exact strings, accents included. Any
                        // other text leaves xml null, so no event is sent, but the download below
                        // still runs for that key.
                        if(listaChave[i].GetOpcaoManifestacao().Equals("Ciência da Operação")) {
                            xml = bussiness.GetXmlManifestacaoCienciaDaOperacao(tpAmb, listaChave[i].GetNota().GetChave(), orgao, idLote, cadastro.GetCnpjSemMascara(), cadastro.GetCpfSemMascara(), dhEvento);
                        } else if(listaChave[i].GetOpcaoManifestacao().Equals("Confirmação de Operação")) {
                            xml = bussiness.GetXmlManifestacaoConfirmacaoDaOperacao(tpAmb, listaChave[i].GetNota().GetChave(), orgao, idLote, cadastro.GetCnpjSemMascara(), cadastro.GetCpfSemMascara(), dhEvento);
                        } else if(listaChave[i].GetOpcaoManifestacao().Equals("Desconhecimento de Operação")) {
                            xml = bussiness.GetXmlManifestacaoDesconhecimentoDaOperacao(tpAmb, listaChave[i].GetNota().GetChave(), orgao, idLote, cadastro.GetCnpjSemMascara(), cadastro.GetCpfSemMascara(), dhEvento);
                        } else if(listaChave[i].GetOpcaoManifestacao().Equals("Operação não Realizada")) {
                            // Only this option takes an extra argument, passed here as an empty
                            // string.
                            xml = bussiness.GetXmlManifestacaoOperacaoNaoRealizada(tpAmb, listaChave[i].GetNota().GetChave(), orgao, idLote, cadastro.GetCnpjSemMascara(), cadastro.GetCpfSemMascara(), dhEvento, "");
                        }
                        if(xml != null) {
                            arqLog.WriteLine(bussiness.GetDateTemporalType() + ";" + xml);
                            arqLog.Flush();
                            string xmlAss = assinar.AssinaEnv(xml, cadastro.GetCertificado(), cadastro.GetSenha(), cadastro.GetFilial());
                            bussiness.BuildManifestacaoNFe(xmlAss, assinar.cert, RequestUFCode.GetUFCode(cadastro.GetUF()));
                        }
                    } catch (Exception ex) {
                        // A failure while building, signing or sending the event only shows a
                        // message box; the loop still goes on to download the same key.
                        MessageBox.Show(ex.Message);
                    }

                    // The download request is built for every item, whether or not an event was
                    // sent.
                    string xmlDownload = bussiness.GetXmlEnvioDownloadPorChave(tpAmb, cadastro.GetCnpjSemMascara(), cadastro.GetCpfSemMascara(), listaChave[i].GetNota().GetChave(), RequestUFCode.GetUFCode(cadastro.GetUF()), cadastro.IsCTe());
                    if(!String.IsNullOrEmpty(cadastro.GetCpf())) {
                        arqLogDownload.WriteLine(bussiness.GetDateTemporalType() + ";1;" + cadastro.GetCnpjSemMascara() + ";" + listaChave[i].GetNota().GetChave() + ";" + cadastro.GetUF() + ";");
                    } else {
                        arqLogDownload.WriteLine(bussiness.GetDateTemporalType() + ";1;" + cadastro.GetCpfSemMascara() + ";" + listaChave[i].GetNota().GetChave() + ";" + cadastro.GetUF() + ";");
                    }
                    arqLogDownload.Flush();
                    string retornoDownloadNFe = bussiness.GetDownloadNfe(xmlDownload, Util.EnderecoServico.Url("https://www1.nfe.fazenda.gov.br/NFeDistribuicaoDFe/NFeDistribuicaoDFe.asmx"), assinar.cert);
                    // A null reply ends the whole run: later items are not attempted and no
                    // rejection report is produced.
                    if(retornoDownloadNFe == null) {
                        arqLog.Close();
                        arqLogDownload.Close();
                        return false;
                    }
                    // A rejected key is logged and not added to arquivosBaixados. An accepted key
                    // is added even if saving it fails, because both catch blocks fall through to
                    // AddChave.
                    if(TeveRejeicao(retornoDownloadNFe)) {
                        teveRejeicao = true;
                        GravaLogErro(retornoDownloadNFe, listaChave[i].GetNota().GetChave());
                    } else {
                        XmlDocument doc = bussiness.GetXmlReturnToDoc(retornoDownloadNFe);
                        try {
                            XmlNodeList loteNfe = doc.DocumentElement.GetElementsByTagName("docZip");
                            string docZip = "";
                            // When the reply has no docZip element, docZip stays "" and that empty
                            // content is passed on for saving.
                            if (loteNfe.Count > 0)
                            {
                                docZip = loteNfe[0].FirstChild.Value;
                            }
                            // The folder is download/<CPF digits if a CPF is set, else CNPJ
                            // digits>/NFe/<month>. The month folder is the issue date read as
                            // dd/MM/yyyy and rewritten as yyyy-MM.
                            string pasta = Path.Combine(cadastro.GetDownload(), String.IsNullOrEmpty(cadastro.GetCpf()) ? cadastro.GetCnpjSemMascara() : cadastro.GetCpfSemMascara(), "NFe", bussiness.GetDateType("dd/MM/yyyy",
                                "yyyy-MM", listaChave[i].GetNota().GetDataEmissao()));
                            if (!Directory.Exists(pasta))
                            {
                                Directory.CreateDirectory(pasta);
                            }

                            // listaChave[i] becomes its access key through
                            // ParametrosDownload.ToString, so the file is named NFe<key>.xml.
                            zip.SalvarArquivo(pasta + "\\NFe" + listaChave[i] + ".xml", docZip);
                        } catch (IOException ioex)
                        {
                            MessageBox.Show(ioex.Message);
                            Console.WriteLine(ioex.StackTrace);
                        } catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            Console.WriteLine(ex.StackTrace);
                        }
                        arquivosBaixados.AddChave(listaChave[i].GetNota().GetChave());
                    }
                    i++;
                }
            } finally {
                arqLog.Close();
                arqLogDownload.Close();
            }
            if (teveRejeicao) {
                // This step runs only when at least one reply was rejected. The report holds every
                // line GravaLogErro has gathered on this instance, not just this run's lines.
                bussiness.CreateNFeXmlArchive(logRejeicao, cadastro.GetDownload() + "\\logRejeicao.txt");
                AbrirArquivo(cadastro.GetDownload() + "\\logRejeicao.txt");
            }
            return !teveRejeicao;
        }

        /// <summary>
        /// Pages through the CT-e distribution feed by NSU instead of asking per key. Every procCTe
        /// document in a reply whose key matches a listaChave item is saved and marked as
        /// downloaded. The run stops when ultimoNSU reaches maxNSU, at the first rejected reply, or
        /// on Abortar. Items never matched in the feed are silently left out of arquivosBaixados.
        /// </summary>
        public async Task<bool> FireDownloadCTe(List<ParametrosDownload> listaChave, ArquivosBaixados arquivosBaixados, bool bAuto = false) {
            string capath = localKeystore;
            new ConfigurarSSL().VerifConfigurarSSL(cadastro.GetCertificado(), capath, cadastro.GetSenha());

            AssinarXMLsCertfificadoA1 assinar = new AssinarXMLsCertfificadoA1();
            BussinessController bussiness = new BussinessController();
            BussinessCTe bussinesscte = new BussinessCTe();
            bool teveRejeicao = false;
            string temp = Path.GetTempPath();
            GZip zip = new GZip(temp);
            StreamWriter arqLog = new StreamWriter(Path.Combine(temp, "logManifesto.txt"), true);
            StreamWriter arqLogDownload = new StreamWriter(Path.Combine(temp, "logDownload.txt"), true);
            // maxNSU "0" forces the first request; after that, the loop continues while ultNSU <
            // maxNSU. For example, a reply with ultNSU 50 and maxNSU 120 sends another request
            // starting from 50, and a reply where both are 120 ends the loop.
            string maxNSU = "0", ultimoNSU = "0";
            // Called once before the loop; assinar.cert is then passed to every CT-e request.
            assinar.PegaCertificates(cadastro.GetCertificado(), cadastro.GetSenha(), cadastro.GetFilial());
            try {
                while ((Convert.ToInt32(ultimoNSU) < Convert.ToInt32(maxNSU) || maxNSU == "0") && continuaExecutando) {
                    string xmlDownload = bussiness.GetXmlEnvioConsultaDestFactory(tpAmb, cadastro.GetCnpjSemMascara(), cadastro.GetCpfSemMascara(), ultimoNSU, RequestUFCode.GetUFCode(cadastro.GetUF()), cadastro.IsCTe());
                    arqLogDownload.WriteLine();
                    arqLogDownload.Flush();
                    string retornoDownloadCTe = bussinesscte.GetDownloadCte(xmlDownload, Util.EnderecoServico.Url("https://www1.cte.fazenda.gov.br/CTeDistribuicaoDFe/CTeDistribuicaoDFe.asmx"), assinar.cert);
                    // maxNSU is taken by splitting on its tags before cStat is checked, so a reply
                    // without <maxNSU> throws IndexOutOfRangeException and ends the run.
                    maxNSU = retornoDownloadCTe.Split(new string[] { "<maxNSU>", "</maxNSU>" }, StringSplitOptions.None)[1];
                
                    if (TeveRejeicao(retornoDownloadCTe))
                    {
                        teveRejeicao = true;
                        GravaLogErro(retornoDownloadCTe, "");
                        // A rejection stops the paging. Because the key is empty, the report line
                        // starts with ": ".
                        break;
                    }
                    else
                    {
                        ultimoNSU = retornoDownloadCTe.Split(new string[] { "<ultNSU>", "</ultNSU>" }, StringSplitOptions.None)[1];
                        XmlDocument doc = bussiness.GetXmlReturnToDoc(retornoDownloadCTe);
                        XmlNodeList loteNfe = doc.DocumentElement.GetElementsByTagName("docZip");
                        int indice = 0;
                        while (indice < loteNfe.Count && continuaExecutando)
                        {
                            if(!bAuto) {
                                // Interactive runs pause 100 ms per document in the reply.
                                await Task.Delay(100);
                            }
                            XmlNode doczip = loteNfe.Item(indice);
                            string schema = doczip.Attributes.GetNamedItem("schema").Value;
                            // Only procCTe v3.00 and v4.00 entries are opened. resNFe passes this
                            // outer test but does nothing, and every other schema is skipped.
                            if (schema.Equals("resNFe_v1.00.xsd") || schema.Equals("procCTe_v3.00.xsd") || schema.Equals("procCTe_v4.00.xsd"))
                            {
                                if (schema.Equals("procCTe_v3.00.xsd") || schema.Equals("procCTe_v4.00.xsd"))
                                {
                                    XmlDocument xmlNFeBuscado = zip.GetConteudoDescompactado(doczip.FirstChild.Value, false);
                                    for (int i = 0; i < listaChave.Count && continuaExecutando; i++)
                                    {
                                        // Reads chCTe or chNFe depending on the registration's
                                        // IsCTe flag. If the decompressed document lacks that tag,
                                        // Item(0) is null and the call throws. The first matching
                                        // item wins, and the break ends the search.
                                        if (xmlNFeBuscado.DocumentElement.GetElementsByTagName(cadastro.IsCTe() ? "chCTe" : "chNFe").Item(0).FirstChild.Value.Equals(listaChave[i].GetNota().GetChave()))
                                        {
                                            string pasta = Path.Combine(cadastro.GetDownload(), String.IsNullOrEmpty(cadastro.GetCpf()) ? cadastro.GetCnpjSemMascara() : cadastro.GetCpfSemMascara(), "CTe", bussiness.GetDateType("dd/MM/yyyy", "yyyy-MM", listaChave[i].GetNota().GetDataEmissao()));
                                            if (!Directory.Exists(pasta))
                                            {
                                                Directory.CreateDirectory(pasta);
                                            }
                                            // Passes the same docZip text that was decompressed
                                            // for matching, naming the file CTe<key>.xml through
                                            // ParametrosDownload.ToString.
                                            zip.SalvarArquivo(Path.Combine(pasta, String.Format("CTe{0}.xml", listaChave[i])), doczip.FirstChild.Value);
                                            arquivosBaixados.AddChave(listaChave[i].GetNota().GetChave());
                                            break;
                                        }
                                    }
                                }
                            }

                            indice++;
                        }
                    }
                }
            } finally {
                arqLog.Close();
                arqLogDownload.Close();
            }
            if (teveRejeicao)
            {
                bussinesscte.CreateCTeXmlArchive(logRejeicao, cadastro.GetDownload() + "\\logRejeicao.txt");
                AbrirArquivo(cadastro.GetDownload() + "\\logRejeicao.txt");
            }
            return !teveRejeicao;
        }

        /// <summary>
        /// First tries MTEditor.exe from the registration's directory, passing the file, company,
        /// user and section. If that start throws, it falls back to the shell's default program for
        /// the file. Only when both fail does it show an error and print both stack traces.
        /// </summary>
        private void AbrirArquivo(string nomeArquivo) {
            try {
                System.Diagnostics.Process.Start(Path.Combine(cadastro.GetDiretorioRadar() + "\\MTEditor.exe"), String.Format("-F\"{0}\" -emp\"{1}\" -usu{2} -nse{3}",
                    nomeArquivo, cadastro.GetEmpresa(), cadastro.GetUsuario(), cadastro.GetSecao()));
            } catch (Exception erroEditor) {
                try {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() {
                        FileName = nomeArquivo,
                        UseShellExecute = true
                    });
                } catch (Exception ex) {
                    MessageBox.Show("Erro ao abrir arquivo de log", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Console.WriteLine(erroEditor.StackTrace);
                    Console.WriteLine(ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Appends "key: message." plus a newline. For example, key K with cStat 633 adds "K: NF-e
        /// indisponível para download devido a ausência de Manifestação do Destinatário.".
        /// </summary>
        private void GravaLogErro(string retornoDownloadNFe, string chave) {
            logRejeicao += chave;
            logRejeicao += ": ";
            logRejeicao += GetMsgRejeicaoNFE(retornoDownloadNFe);
            logRejeicao += ".\n";
        }

        /// <summary>
        /// Takes the text between the first &lt;cStat&gt; and &lt;/cStat&gt;. Codes 632 and 633 get
        /// fixed messages; any other code uses the first &lt;xMotivo&gt; text. A reply without
        /// &lt;cStat&gt; throws IndexOutOfRangeException, and a non-numeric code throws
        /// FormatException.
        /// </summary>
        private string GetMsgRejeicaoNFE(string retornoDownloadNFe) {
            string codigoRejeicao = retornoDownloadNFe.Split(new string[] { "<cStat>" }, StringSplitOptions.None)[1].Split(new string[] { "</cStat>" }, StringSplitOptions.None)[0];
            string mensagem = "";
            switch (int.Parse(codigoRejeicao)) {
                case 632:
                    mensagem = "Solicitação fora de prazo, a NF-e não está mais disponível para download";
                    break;
                case 633:
                    mensagem = "NF-e indisponível para download devido a ausência de Manifestação do Destinatário";
                    break;
                default:
                    mensagem = retornoDownloadNFe.Split(new string[] { "<xMotivo>" }, StringSplitOptions.None)[1].Split(new string[] { "</xMotivo>" }, StringSplitOptions.None)[0];
                    break;
            }
            return mensagem;
        }

        /// <summary>
        /// Success only when the first cStat is exactly "138"; every other code counts as a
        /// rejection. Each call also overwrites UltrapassouLimite, clearing it when the code is not
        /// "656".
        /// </summary>
        private bool TeveRejeicao(string retornoDownloadNFe) {
            string codigoRejeicao = retornoDownloadNFe.Split(new string[] { "<cStat>" }, StringSplitOptions.None)[1].Split(new string[] { "</cStat>" }, StringSplitOptions.None)[0];
            UltrapassouLimite = codigoRejeicao.Equals("656");
            return !codigoRejeicao.Equals("138");
        }
    }
}
