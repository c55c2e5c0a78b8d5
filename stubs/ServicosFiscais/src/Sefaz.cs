// Part of the tax web-service stand-in: SEFAZ NF-e 4.00 status, authorisation and receipt query.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Xml;

namespace ServicosFiscais
{
    /// <summary>
    /// Unlike the real SEFAZ, it validates neither the XML schema nor the digital signature of a
    /// note. Protocolo authorises any note whose 44-digit access key passes the module-11 check
    /// digit and answers 502 for every other key. Receipts live in memory for this process's
    /// lifetime only. Each asynchronous batch is settled as soon as it is received, so a receipt
    /// query gives either 104 or 106 and never reports the batch as still in processing.
    /// </summary>
    internal class Sefaz
    {
        private const string NsNFe = "http://www.portalfiscal.inf.br/nfe";
        private const string VerAplic = "STANDIN-NFE-4.00";

        private static readonly Dictionary<string, string> Operacoes = new Dictionary<string, string>
        {
            { "NFeStatusServico4", "nfeStatusServicoNF" },
            { "NFeAutorizacao4", "nfeAutorizacaoLote" },
            { "NFeRetAutorizacao4", "nfeRetAutorizacaoLote" },
        };

        private readonly Dictionary<string, string> m_recibos = new Dictionary<string, string>();
        private long m_sequencia;

        public string Wsdl(string servico, string endereco)
        {
            string operacao;
            if (!Operacoes.TryGetValue(servico, out operacao))
                throw new InvalidOperationException("Serviço SEFAZ desconhecido: " + servico);
            string ns = "http://www.portalfiscal.inf.br/nfe/wsdl/" + servico;
            StringBuilder w = new StringBuilder();
            w.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            w.Append("<wsdl:definitions xmlns:s=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/wsdl/soap/\" xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\"");
            w.AppendFormat(" xmlns:tns=\"{0}\" targetNamespace=\"{0}\">", ns);
            w.AppendFormat("<wsdl:types><s:schema elementFormDefault=\"qualified\" targetNamespace=\"{0}\">", ns);
            w.Append("<s:element name=\"nfeDadosMsg\"><s:complexType mixed=\"true\"><s:sequence><s:any/></s:sequence></s:complexType></s:element>");
            w.Append("<s:element name=\"nfeResultMsg\"><s:complexType mixed=\"true\"><s:sequence><s:any/></s:sequence></s:complexType></s:element>");
            w.Append("</s:schema></wsdl:types>");
            w.AppendFormat("<wsdl:message name=\"{0}SoapIn\"><wsdl:part name=\"nfeDadosMsg\" element=\"tns:nfeDadosMsg\"/></wsdl:message>", operacao);
            w.AppendFormat("<wsdl:message name=\"{0}SoapOut\"><wsdl:part name=\"{0}Result\" element=\"tns:nfeResultMsg\"/></wsdl:message>", operacao);
            w.AppendFormat("<wsdl:portType name=\"{0}Soap\"><wsdl:operation name=\"{1}\"><wsdl:input message=\"tns:{1}SoapIn\"/><wsdl:output message=\"tns:{1}SoapOut\"/></wsdl:operation></wsdl:portType>", servico, operacao);
            w.AppendFormat("<wsdl:binding name=\"{0}Soap\" type=\"tns:{0}Soap\"><soap:binding transport=\"http://schemas.xmlsoap.org/soap/http\"/>", servico);
            w.AppendFormat("<wsdl:operation name=\"{1}\"><soap:operation soapAction=\"{0}/{1}\" style=\"document\"/><wsdl:input><soap:body use=\"literal\"/></wsdl:input><wsdl:output><soap:body use=\"literal\"/></wsdl:output></wsdl:operation></wsdl:binding>", ns, operacao);
            w.AppendFormat("<wsdl:service name=\"{0}\"><wsdl:port name=\"{0}Soap\" binding=\"tns:{0}Soap\"><soap:address location=\"{1}\"/></wsdl:port></wsdl:service>", servico, endereco);
            w.Append("</wsdl:definitions>");
            return w.ToString();
        }

        public string Atende(string servico, XmlDocument envelope)
        {
            XmlElement dadosMsg = Soap.Conteudo(envelope);
            XmlElement pedido = Soap.PrimeiroElemento(dadosMsg);
            if (pedido == null)
                throw new InvalidOperationException("nfeDadosMsg vazio.");
            string retorno;
            switch (pedido.LocalName)
            {
                case "consStatServ": retorno = Status(pedido); break;
                case "enviNFe": retorno = Autorizacao(pedido); break;
                case "consReciNFe": retorno = ConsultaRecibo(pedido); break;
                default: throw new InvalidOperationException("Mensagem não esperada por " + servico + ": " + pedido.LocalName);
            }
            string ns = "http://www.portalfiscal.inf.br/nfe/wsdl/" + servico;
            return Soap.Envelope("<nfeResultMsg xmlns=\"" + ns + "\">" + retorno + "</nfeResultMsg>");
        }

        private string Status(XmlElement pedido)
        {
            string tpAmb = Soap.Texto(pedido, "tpAmb");
            string cUF = Soap.Texto(pedido, "cUF");
            string xServ = Soap.Texto(pedido, "xServ");
            string cStat = xServ == "STATUS" ? "107" : "225";
            string xMotivo = xServ == "STATUS" ? "Serviço em Operação" : "Rejeição: Falha no Schema XML da NFe";
            return string.Format("<retConsStatServ xmlns=\"{0}\" versao=\"4.00\"><tpAmb>{1}</tpAmb><verAplic>{2}</verAplic><cStat>{3}</cStat><xMotivo>{4}</xMotivo><cUF>{5}</cUF><dhRecbto>{6}</dhRecbto><tMed>1</tMed></retConsStatServ>",
                NsNFe, tpAmb, VerAplic, cStat, xMotivo, cUF, Soap.Agora());
        }

        private string Autorizacao(XmlElement pedido)
        {
            string tpAmb = "2";
            string cUF = null;
            List<string> protocolos = new List<string>();
            foreach (XmlNode no in pedido.ChildNodes)
            {
                if (!(no is XmlElement) || no.LocalName != "NFe") continue;
                XmlElement infNFe = Soap.PrimeiroElemento(no);
                string id = infNFe == null ? string.Empty : infNFe.GetAttribute("Id");
                string chave = id.StartsWith("NFe") ? id.Substring(3) : id;
                tpAmb = Soap.Texto(no, "tpAmb") ?? tpAmb;
                cUF = cUF ?? Soap.Texto(no, "cUF");
                protocolos.Add(Protocolo(tpAmb, chave));
            }
            string indSinc = Soap.Texto(pedido, "indSinc");
            string cab = string.Format("<retEnviNFe xmlns=\"{0}\" versao=\"4.00\"><tpAmb>{1}</tpAmb><verAplic>{2}</verAplic>", NsNFe, tpAmb, VerAplic);
            if (protocolos.Count == 0)
                return cab + "<cStat>225</cStat><xMotivo>Rejeição: Falha no Schema XML do lote de NFe</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Soap.Agora() + "</dhRecbto></retEnviNFe>";
            if (indSinc == "1")
                return cab + "<cStat>104</cStat><xMotivo>Lote processado</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Soap.Agora() + "</dhRecbto>" + string.Concat(protocolos) + "</retEnviNFe>";
            string nRec = (cUF ?? "00") + Interlocked.Increment(ref m_sequencia).ToString("D13");
            lock (m_recibos) m_recibos[nRec] = string.Concat(protocolos);
            return cab + "<cStat>103</cStat><xMotivo>Lote recebido com sucesso</xMotivo><cUF>" + cUF + "</cUF><dhRecbto>" + Soap.Agora() + "</dhRecbto><infRec><nRec>" + nRec + "</nRec><tMed>1</tMed></infRec></retEnviNFe>";
        }

        private string ConsultaRecibo(XmlElement pedido)
        {
            string nRec = Soap.Texto(pedido, "nRec");
            string tpAmb = Soap.Texto(pedido, "tpAmb");
            string protocolos;
            lock (m_recibos) m_recibos.TryGetValue(nRec ?? string.Empty, out protocolos);
            string cStat = protocolos == null ? "106" : "104";
            string xMotivo = protocolos == null ? "Lote não localizado" : "Lote processado";
            return string.Format("<retConsReciNFe xmlns=\"{0}\" versao=\"4.00\"><tpAmb>{1}</tpAmb><verAplic>{2}</verAplic><nRec>{3}</nRec><cStat>{4}</cStat><xMotivo>{5}</xMotivo>{6}</retConsReciNFe>",
                NsNFe, tpAmb, VerAplic, nRec, cStat, xMotivo, protocolos);
        }

        /// <summary>Authorises the note when its 44-digit key has a valid check digit.</summary>
        private string Protocolo(string tpAmb, string chave)
        {
            string cStat, xMotivo, nProt = string.Empty;
            if (!ChaveValida(chave))
            {
                cStat = "502";
                xMotivo = "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes";
            }
            else
            {
                cStat = "100";
                xMotivo = "Autorizado o uso da NF-e";
                nProt = "<nProt>1" + chave.Substring(0, 2) + DateTime.Now.ToString("yy") + Interlocked.Increment(ref m_sequencia).ToString("D10") + "</nProt>";
            }
            return string.Format("<protNFe versao=\"4.00\"><infProt><tpAmb>{0}</tpAmb><verAplic>{1}</verAplic><chNFe>{2}</chNFe><dhRecbto>{3}</dhRecbto>{4}<cStat>{5}</cStat><xMotivo>{6}</xMotivo></infProt></protNFe>",
                tpAmb, VerAplic, Soap.SecurityEsc(chave), Soap.Agora(), nProt, cStat, xMotivo);
        }

        /// <summary>Module-11 check digit of the access key (weights 2..9 from the right).</summary>
        public static bool ChaveValida(string chave)
        {
            if (chave == null || chave.Length != 44) return false;
            int soma = 0, peso = 2;
            for (int i = 42; i >= 0; i--)
            {
                if (!char.IsDigit(chave[i])) return false;
                soma += (chave[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - soma % 11;
            if (dv >= 10) dv = 0;
            return chave[43] - '0' == dv;
        }
    }
}
