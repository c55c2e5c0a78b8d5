// Stands in for the national tax services the DAO library calls: NF-e distribution
// (NFeDistribuicaoDFe), CT-e distribution (CTeDistribuicaoDFe) and NF-e event reception
// (NFeRecepcaoEvento4). A small SOAP 1.2 server over HTTP on 127.0.0.1 that holds the documents it is
// given (nfeProc / cteProc), hands them out by NSU to each interested party, answers a download by
// key and records the signed events after checking their signature.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;

namespace SefazDFe {
    public class EventoRegistrado {
        public string Chave;
        public string TpEvento;
        public string Autor;
        public string CStat;
        public string Xml;
    }

    public class ServidorDFe : IDisposable {
        private const string NsNFe = "http://www.portalfiscal.inf.br/nfe";
        private const string NsCTe = "http://www.portalfiscal.inf.br/cte";
        private const string NsDSig = "http://www.w3.org/2000/09/xmldsig#";
        private const int DocumentosPorLote = 50;

        private class Entrada {
            public long NSU;
            public bool CTe;
            public string Interessado;
            public string Schema;
            public string Xml;
        }

        private class Nota {
            public string Chave;
            public string Dest;
            public string Schema;
            public string Xml;
            public long NSU;
        }

        private readonly object trava = new object();
        private readonly List<Entrada> entradas = new List<Entrada>();
        private readonly Dictionary<string, Nota> notas = new Dictionary<string, Nota>();
        private readonly Dictionary<string, List<DateTime>> pedidos = new Dictionary<string, List<DateTime>>();
        private readonly List<EventoRegistrado> eventos = new List<EventoRegistrado>();
        private readonly HashSet<string> arquivosLidos = new HashSet<string>();
        private readonly string pastaDocumentos;
        private readonly string pastaEventos;
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;
        private long ultimoNSU;
        private long ultimoProtocolo;

        /// <summary>Requests one party may make in an hour; past it the answer is 656.</summary>
        public int LimitePorHora = 100;

        /// <summary>Gets one line per request answered, when set.</summary>
        public Action<string> Registro;

        public int Porta { get; }
        public string Endereco => "http://127.0.0.1:" + Porta;

        /// <summary>
        /// pastaDocumentos (optional): its *.xml files are taken as documents, in name order, and
        /// files added later are taken on the next request. pastaEventos (optional): each accepted
        /// event is also written there as {Id}.xml.
        /// </summary>
        public ServidorDFe(int porta, string pastaDocumentos = null, string pastaEventos = null) {
            Porta = porta;
            this.pastaDocumentos = pastaDocumentos;
            this.pastaEventos = pastaEventos;
            listener.Prefixes.Add(Endereco + "/");
        }

        public IList<EventoRegistrado> Eventos {
            get { lock (trava) return eventos.ToList(); }
        }

        public void Iniciar() {
            CarregarPasta();
            listener.Start();
            thread = new Thread(Atender) { IsBackground = true, Name = "SefazDFe" };
            thread.Start();
        }

        public void Dispose() {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        public int CarregarPasta() {
            int lidos = 0;
            if (string.IsNullOrEmpty(pastaDocumentos) || !Directory.Exists(pastaDocumentos))
                return lidos;
            foreach (string arquivo in Directory.GetFiles(pastaDocumentos, "*.xml").OrderBy(a => a, StringComparer.Ordinal)) {
                lock (trava) {
                    if (!arquivosLidos.Add(Path.GetFileName(arquivo)))
                        continue;
                }
                AdicionarDocumento(File.ReadAllText(arquivo, Encoding.UTF8));
                lidos++;
            }
            return lidos;
        }

        /// <summary>
        /// Takes an authorised NF-e (nfeProc) or CT-e (cteProc). The NF-e recipient gets a summary
        /// (resNFe) in its NSU sequence; every party named in a CT-e gets the whole CT-e.
        /// </summary>
        public void AdicionarDocumento(string xml) {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement raiz = doc.DocumentElement;
            lock (trava) {
                if (raiz.LocalName == "nfeProc" && raiz.NamespaceURI == NsNFe) {
                    XmlElement infNFe = (XmlElement)doc.GetElementsByTagName("infNFe", NsNFe)[0];
                    Nota nota = new Nota {
                        Chave = infNFe.GetAttribute("Id").Replace("NFe", ""),
                        Dest = Documento(Filho(infNFe, "dest")),
                        Schema = "procNFe_v" + raiz.GetAttribute("versao") + ".xsd",
                        Xml = xml,
                        NSU = ++ultimoNSU
                    };
                    notas[nota.Chave] = nota;
                    // Only the summary enters the recipient's NSU sequence, and events never do.
                    // The national service also puts the full procNFe there once the recipient has
                    // manifested. Here the full NF-e comes only through consChNFe.
                    entradas.Add(new Entrada { NSU = nota.NSU, CTe = false, Interessado = nota.Dest, Schema = "resNFe_v1.00.xsd", Xml = ResumoNFe(doc, nota.Chave) });
                } else if (raiz.LocalName == "cteProc" && raiz.NamespaceURI == NsCTe) {
                    XmlElement infCte = (XmlElement)doc.GetElementsByTagName("infCte", NsCTe)[0];
                    List<string> partes = new List<string>();
                    foreach (XmlNode no in infCte.ChildNodes) {
                        string documento = Documento(no as XmlElement);
                        if (documento != null && !partes.Contains(documento))
                            partes.Add(documento);
                    }
                    foreach (XmlElement toma4 in infCte.GetElementsByTagName("toma4", NsCTe)) {
                        string documento = Documento(toma4);
                        if (documento != null && !partes.Contains(documento))
                            partes.Add(documento);
                    }
                    foreach (string parte in partes)
                        entradas.Add(new Entrada { NSU = ++ultimoNSU, CTe = true, Interessado = parte, Schema = "procCTe_v" + raiz.GetAttribute("versao") + ".xsd", Xml = xml });
                } else {
                    throw new ArgumentException("Documento não reconhecido: " + raiz.Name);
                }
            }
        }

        private static XmlElement Filho(XmlElement pai, string nome) {
            return pai?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == nome);
        }

        private static string Documento(XmlElement parte) {
            XmlElement documento = Filho(parte, "CNPJ") ?? Filho(parte, "CPF");
            return documento?.InnerText;
        }

        /// <summary>The recipient's summary of an NF-e, built from the authorised document.</summary>
        private static string ResumoNFe(XmlDocument nfeProc, string chave) {
            XmlElement infNFe = (XmlElement)nfeProc.GetElementsByTagName("infNFe", NsNFe)[0];
            XmlElement emit = Filho(infNFe, "emit"), ide = Filho(infNFe, "ide");
            XmlElement infProt = (XmlElement)nfeProc.GetElementsByTagName("infProt", NsNFe)[0];
            XmlElement icmsTot = (XmlElement)nfeProc.GetElementsByTagName("ICMSTot", NsNFe)[0];
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true })) {
                w.WriteStartElement("resNFe", NsNFe);
                w.WriteAttributeString("versao", "1.00");
                w.WriteElementString("chNFe", NsNFe, chave);
                XmlElement documento = Filho(emit, "CNPJ") ?? Filho(emit, "CPF");
                w.WriteElementString(documento.LocalName, NsNFe, documento.InnerText);
                w.WriteElementString("xNome", NsNFe, Filho(emit, "xNome")?.InnerText);
                w.WriteElementString("IE", NsNFe, Filho(emit, "IE")?.InnerText);
                w.WriteElementString("dhEmi", NsNFe, Filho(ide, "dhEmi")?.InnerText);
                w.WriteElementString("tpNF", NsNFe, Filho(ide, "tpNF")?.InnerText);
                w.WriteElementString("vNF", NsNFe, Filho(icmsTot, "vNF")?.InnerText);
                w.WriteElementString("digVal", NsNFe, Filho(infProt, "digVal")?.InnerText);
                w.WriteElementString("dhRecbto", NsNFe, Filho(infProt, "dhRecbto")?.InnerText);
                w.WriteElementString("nProt", NsNFe, Filho(infProt, "nProt")?.InnerText);
                // The situation is always 1 (authorised) in this stub. The national service also
                // reports denied and cancelled notes.
                w.WriteElementString("cSitNFe", NsNFe, "1");
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        private void Atender() {
            while (listener.IsListening) {
                HttpListenerContext contexto;
                try {
                    contexto = listener.GetContext();
                } catch (Exception) {
                    return;
                }
                try {
                    string corpo;
                    using (StreamReader leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                        corpo = leitor.ReadToEnd();
                    CarregarPasta();
                    string servico = contexto.Request.Url.AbsolutePath.Split('/').Last().ToLowerInvariant();
                    string resposta;
                    if (servico == "nfedistribuicaodfe.asmx")
                        resposta = Distribuicao(corpo, false);
                    else if (servico == "ctedistribuicaodfe.asmx")
                        resposta = Distribuicao(corpo, true);
                    else if (servico == "nferecepcaoevento4.asmx")
                        resposta = RecepcaoEvento(corpo);
                    else {
                        Responder(contexto, 404, "text/plain", "Serviço desconhecido: " + contexto.Request.Url.AbsolutePath);
                        continue;
                    }
                    Responder(contexto, 200, "application/soap+xml; charset=utf-8", resposta);
                } catch (Exception e) {
                    Responder(contexto, 500, "application/soap+xml; charset=utf-8",
                        Envelope("<soap:Fault><soap:Code><soap:Value>soap:Sender</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"pt-BR\">"
                        + SecurityElement(e.Message) + "</soap:Text></soap:Reason></soap:Fault>"));
                }
            }
        }

        private static string SecurityElement(string texto) => System.Security.SecurityElement.Escape(texto);

        private static void Responder(HttpListenerContext contexto, int status, string tipo, string corpo) {
            byte[] bytes = Encoding.UTF8.GetBytes(corpo);
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = tipo;
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        private static string Envelope(string corpo) {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body>" + corpo + "</soap:Body></soap:Envelope>";
        }

        private static string Texto(XmlElement pai, string nome) => Filho(pai, nome)?.InnerText;

        /// <summary>distDFeInt: distNSU (the next documents after ultNSU), consNSU (one NSU) or
        /// consChNFe (the whole NF-e by key, once its recipient has acknowledged it).</summary>
        private string Distribuicao(string corpo, bool cte) {
            string ns = cte ? NsCTe : NsNFe;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(corpo);
            XmlElement pedido = (XmlElement)doc.GetElementsByTagName("distDFeInt", ns)[0];
            if (pedido == null)
                throw new ArgumentException("distDFeInt ausente");
            string interessado = Texto(pedido, "CNPJ") ?? Texto(pedido, "CPF");
            string tpAmb = Texto(pedido, "tpAmb");
            string cStat, xMotivo;
            List<Entrada> lote = new List<Entrada>();
            long ultNSU, maxNSU;
            lock (trava) {
                List<Entrada> minhas = entradas.Where(e => e.CTe == cte && e.Interessado == interessado).ToList();
                maxNSU = minhas.Count == 0 ? 0 : minhas.Max(e => e.NSU);
                ultNSU = maxNSU;
                XmlElement distNSU = Filho(pedido, "distNSU"), consNSU = Filho(pedido, "consNSU"), consChNFe = Filho(pedido, "consChNFe");
                if (!ConsumoPermitido(interessado)) {
                    cStat = "656";
                    xMotivo = "Rejeição: Consumo Indevido";
                } else if (distNSU != null) {
                    long pedidoNSU = long.Parse(Texto(distNSU, "ultNSU"));
                    lote = minhas.Where(e => e.NSU > pedidoNSU).OrderBy(e => e.NSU).Take(DocumentosPorLote).ToList();
                    if (lote.Count > 0)
                        ultNSU = lote.Last().NSU;
                    cStat = lote.Count > 0 ? "138" : "137";
                    xMotivo = lote.Count > 0 ? "Documento(s) localizado(s)" : "Nenhum documento localizado";
                } else if (consNSU != null) {
                    long nsu = long.Parse(Texto(consNSU, "NSU"));
                    lote = minhas.Where(e => e.NSU == nsu).ToList();
                    cStat = lote.Count > 0 ? "138" : "137";
                    xMotivo = lote.Count > 0 ? "Documento localizado" : "Nenhum documento localizado";
                } else if (consChNFe != null && !cte) {
                    string chave = Texto(consChNFe, "chNFe");
                    Nota nota;
                    if (!notas.TryGetValue(chave, out nota)) {
                        cStat = "217";
                        xMotivo = "Rejeição: NF-e não consta na base de dados da SEFAZ";
                    } else if (nota.Dest != interessado) {
                        cStat = "640";
                        xMotivo = "Rejeição: CNPJ/CPF do interessado não possui permissão para consultar esta NF-e";
                    } else if (!eventos.Any(e => e.Chave == chave && e.Autor == interessado && e.CStat == "135" && (e.TpEvento == "210200" || e.TpEvento == "210210"))) {
                        cStat = "633";
                        xMotivo = "Rejeição: NF-e indisponível para download devido a ausência de Manifestação do Destinatário";
                    } else {
                        lote.Add(new Entrada { NSU = nota.NSU, Schema = nota.Schema, Xml = nota.Xml });
                        cStat = "138";
                        xMotivo = "Documento localizado";
                    }
                } else {
                    throw new ArgumentException("Pedido sem distNSU, consNSU ou consChNFe");
                }
            }
            Registro?.Invoke((cte ? "CT-e" : "NF-e") + " distDFeInt de " + interessado + ": " + cStat + " " + xMotivo + " (" + lote.Count + " doc., ultNSU " + ultNSU + ", maxNSU " + maxNSU + ")");
            StringBuilder sb = new StringBuilder();
            string metodo = cte ? "cteDistDFeInteresse" : "nfeDistDFeInteresse";
            sb.Append("<").Append(metodo).Append("Response xmlns=\"http://www.portalfiscal.inf.br/").Append(cte ? "cte/wsdl/CTeDistribuicaoDFe" : "nfe/wsdl/NFeDistribuicaoDFe").Append("\">");
            sb.Append("<").Append(metodo).Append("Result>");
            sb.Append("<retDistDFeInt versao=\"").Append(cte ? "1.00" : "1.01").Append("\" xmlns=\"").Append(ns).Append("\">");
            sb.Append("<tpAmb>").Append(tpAmb).Append("</tpAmb><verAplic>SefazDFe_1.0</verAplic>");
            sb.Append("<cStat>").Append(cStat).Append("</cStat><xMotivo>").Append(xMotivo).Append("</xMotivo>");
            sb.Append("<dhResp>").Append(DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture)).Append("</dhResp>");
            sb.Append("<ultNSU>").Append(ultNSU.ToString("D15")).Append("</ultNSU><maxNSU>").Append(maxNSU.ToString("D15")).Append("</maxNSU>");
            if (lote.Count > 0) {
                sb.Append("<loteDistDFeInt>");
                foreach (Entrada e in lote)
                    sb.Append("<docZip NSU=\"").Append(e.NSU.ToString("D15")).Append("\" schema=\"").Append(e.Schema).Append("\">").Append(Compactar(e.Xml)).Append("</docZip>");
                sb.Append("</loteDistDFeInt>");
            }
            sb.Append("</retDistDFeInt></").Append(metodo).Append("Result></").Append(metodo).Append("Response>");
            return Envelope(sb.ToString());
        }

        private bool ConsumoPermitido(string interessado) {
            List<DateTime> horas;
            if (!pedidos.TryGetValue(interessado ?? "", out horas))
                pedidos[interessado ?? ""] = horas = new List<DateTime>();
            horas.RemoveAll(h => h < DateTime.Now.AddHours(-1));
            if (horas.Count >= LimitePorHora)
                return false;
            horas.Add(DateTime.Now);
            return true;
        }

        /// <summary>gzip, then base64, as docZip carries the documents.</summary>
        public static string Compactar(string xml) {
            using (MemoryStream saida = new MemoryStream()) {
                using (GZipStream gzip = new GZipStream(saida, CompressionMode.Compress)) {
                    byte[] bytes = Encoding.UTF8.GetBytes(xml);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(saida.ToArray());
            }
        }

        /// <summary>envEvento: each evento must carry an XML-DSig signature of its infEvento that
        /// checks against the certificate in it; the accepted ones are recorded (135).</summary>
        private string RecepcaoEvento(string corpo) {
            XmlDocument envelope = new XmlDocument { PreserveWhitespace = true };
            envelope.LoadXml(corpo);
            XmlElement envEvento = (XmlElement)envelope.GetElementsByTagName("envEvento", NsNFe)[0];
            if (envEvento == null)
                throw new ArgumentException("envEvento ausente");
            // The signed part is checked in a document of its own, as it was signed.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(envEvento.OuterXml);
            StringBuilder sb = new StringBuilder();
            sb.Append("<nfeResultMsg xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4\"><retEnvEvento versao=\"1.00\" xmlns=\"").Append(NsNFe).Append("\">");
            // tpAmb is always 1 here, whatever the request carries. The national service answers
            // with the environment the request was sent to.
            sb.Append("<idLote>").Append(Texto(doc.DocumentElement, "idLote")).Append("</idLote><tpAmb>1</tpAmb><verAplic>SefazDFe_1.0</verAplic><cOrgao>91</cOrgao>");
            sb.Append("<cStat>128</cStat><xMotivo>Lote de Evento Processado</xMotivo>");
            foreach (XmlElement evento in doc.GetElementsByTagName("evento", NsNFe)) {
                XmlElement infEvento = Filho(evento, "infEvento");
                string chave = Texto(infEvento, "chNFe"), tpEvento = Texto(infEvento, "tpEvento");
                string autor = Texto(infEvento, "CNPJ") ?? Texto(infEvento, "CPF");
                string cStat, xMotivo, nProt = null;
                XmlElement assinatura = evento.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature" && e.NamespaceURI == NsDSig);
                SignedXml signedXml = new SignedXml(doc);
                if (assinatura != null)
                    signedXml.LoadXml(assinatura);
                // CheckSignature with no argument takes the key from the KeyInfo in the signature
                // itself. So any self-signed certificate passes here, and nothing ties it to the
                // author's CNPJ or CPF. The national service requires an ICP-Brasil certificate of
                // the author.
                if (assinatura == null || signedXml.SignedInfo.References.Count != 1
                    || ((Reference)signedXml.SignedInfo.References[0]).Uri != "#" + infEvento.GetAttribute("Id")) {
                    cStat = "298";
                    xMotivo = "Rejeição: Assinatura difere do padrão do Sistema";
                } else if (!signedXml.CheckSignature()) {
                    cStat = "297";
                    xMotivo = "Rejeição: Assinatura difere do calculado";
                } else if (!NotaExiste(chave)) {
                    cStat = "217";
                    xMotivo = "Rejeição: NF-e não consta na base de dados da SEFAZ";
                } else {
                    cStat = "135";
                    xMotivo = "Evento registrado e vinculado a NF-e";
                    nProt = "891" + DateTime.Now.ToString("yy") + Interlocked.Increment(ref ultimoProtocolo).ToString("D10");
                }
                lock (trava)
                    eventos.Add(new EventoRegistrado { Chave = chave, TpEvento = tpEvento, Autor = autor, CStat = cStat, Xml = evento.OuterXml });
                if (cStat == "135" && !string.IsNullOrEmpty(pastaEventos)) {
                    Directory.CreateDirectory(pastaEventos);
                    File.WriteAllText(Path.Combine(pastaEventos, infEvento.GetAttribute("Id") + ".xml"), evento.OuterXml, Encoding.UTF8);
                }
                Registro?.Invoke("evento " + tpEvento + " " + chave + " de " + autor + ": " + cStat + " " + xMotivo);
                sb.Append("<retEvento versao=\"1.00\"><infEvento><tpAmb>1</tpAmb><verAplic>SefazDFe_1.0</verAplic><cOrgao>91</cOrgao>");
                sb.Append("<cStat>").Append(cStat).Append("</cStat><xMotivo>").Append(xMotivo).Append("</xMotivo>");
                sb.Append("<chNFe>").Append(chave).Append("</chNFe><tpEvento>").Append(tpEvento).Append("</tpEvento>");
                sb.Append("<nSeqEvento>").Append(Texto(infEvento, "nSeqEvento")).Append("</nSeqEvento>");
                sb.Append("<dhRegEvento>").Append(DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture)).Append("</dhRegEvento>");
                if (nProt != null)
                    sb.Append("<nProt>").Append(nProt).Append("</nProt>");
                sb.Append("</infEvento></retEvento>");
            }
            sb.Append("</retEnvEvento></nfeResultMsg>");
            return Envelope(sb.ToString());
        }

        private bool NotaExiste(string chave) {
            lock (trava)
                return chave != null && notas.ContainsKey(chave);
        }
    }
}
