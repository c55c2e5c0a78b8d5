// Part of the tax web-service stand-in: Belo Horizonte's NFS-e service (ABRASF), RecepcionarLoteRps
// and ConsultarLoteRps. A received batch becomes one NFS-e per RPS, found again by its protocol.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Xml;

namespace ServicosFiscais
{
    internal class BeloHorizonte
    {
        private const string NsWs = "http://ws.bhiss.pbh.gov.br";
        private const string NsNfse = "http://www.abrasf.org.br/nfse.xsd";

        private class Lote
        {
            public string Cnpj;
            public string NumeroLote;
            public List<string> Rps = new List<string>();
            public long PrimeiraNfse;
        }

        private readonly Dictionary<string, Lote> m_lotes = new Dictionary<string, Lote>();
        private long m_sequencia;
        private long m_numeroNfse = 202600000000000;

        public string Atende(string acao, XmlDocument envelope)
        {
            XmlElement pedido = Soap.Conteudo(envelope);
            string dados = Soap.Texto(pedido, "nfseDadosMsg");
            if (string.IsNullOrEmpty(dados))
                throw new InvalidOperationException("nfseDadosMsg não informado.");
            XmlDocument doc = Soap.Carrega(dados);
            string saida;
            string operacao = acao.Substring(acao.LastIndexOf('/') + 1);
            switch (operacao)
            {
                case "RecepcionarLoteRps": saida = Recepciona(doc); break;
                case "ConsultarLoteRps": saida = Consulta(doc); break;
                default: throw new InvalidOperationException("Operação não atendida: " + operacao);
            }
            return Soap.Envelope("<ns2:" + operacao + "Response xmlns:ns2=\"" + NsWs + "\"><outputXML>" + Soap.SecurityEsc(saida) + "</outputXML></ns2:" + operacao + "Response>");
        }

        private string Recepciona(XmlDocument doc)
        {
            Lote lote = new Lote();
            lote.NumeroLote = Soap.Texto(doc.DocumentElement, "NumeroLote");
            lote.Cnpj = Soap.Texto(doc.DocumentElement, "Cnpj");
            foreach (XmlNode no in doc.GetElementsByTagName("*"))
                if (no.LocalName == "IdentificacaoRps")
                    lote.Rps.Add(Soap.Texto(no, "Numero"));
            // Neither signatures nor the ABRASF schema are checked, and the batch is taken at
            // once. The municipal service validates the signed batch before issuing notes.
            if (lote.Rps.Count == 0 || string.IsNullOrEmpty(lote.Cnpj))
                return Erro("EnviarLoteRpsResposta", "E4", "Lote sem RPS ou sem CNPJ do prestador.");
            string protocolo = DateTime.Now.ToString("yyyyMMdd") + Interlocked.Increment(ref m_sequencia).ToString("D8");
            lock (m_lotes)
            {
                lote.PrimeiraNfse = m_numeroNfse + 1;
                m_numeroNfse += lote.Rps.Count;
                m_lotes[protocolo] = lote;
            }
            return "<EnviarLoteRpsResposta xmlns=\"" + NsNfse + "\"><NumeroLote>" + Soap.SecurityEsc(lote.NumeroLote) + "</NumeroLote><DataRecebimento>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "</DataRecebimento><Protocolo>" + protocolo + "</Protocolo></EnviarLoteRpsResposta>";
        }

        private string Consulta(XmlDocument doc)
        {
            string protocolo = Soap.Texto(doc.DocumentElement, "Protocolo");
            string cnpj = Soap.Texto(doc.DocumentElement, "Cnpj");
            Lote lote;
            lock (m_lotes) m_lotes.TryGetValue(protocolo ?? string.Empty, out lote);
            if (lote == null || lote.Cnpj != cnpj)
                return Erro("ConsultarLoteRpsResposta", "E92", "Lote não encontrado para o protocolo e o prestador informados.");
            StringBuilder lista = new StringBuilder("<ConsultarLoteRpsResposta xmlns=\"" + NsNfse + "\"><ListaNfse>");
            for (int i = 0; i < lote.Rps.Count; i++)
            {
                long numero = lote.PrimeiraNfse + i;
                // DataEmissao is the time of each query, so it changes between calls.
                // CodigoVerificacao is derived from the note number. An issued NFS-e keeps the
                // date and code it got when issued.
                lista.Append("<CompNfse><Nfse><InfNfse><Numero>" + numero + "</Numero><CodigoVerificacao>" + (numero % 100000000).ToString("x8") + "</CodigoVerificacao><DataEmissao>" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "</DataEmissao>");
                lista.Append("<IdentificacaoRps><Numero>" + Soap.SecurityEsc(lote.Rps[i]) + "</Numero></IdentificacaoRps><PrestadorServico><IdentificacaoPrestador><Cnpj>" + Soap.SecurityEsc(lote.Cnpj) + "</Cnpj></IdentificacaoPrestador></PrestadorServico></InfNfse></Nfse></CompNfse>");
            }
            return lista.Append("</ListaNfse></ConsultarLoteRpsResposta>").ToString();
        }

        private static string Erro(string raiz, string codigo, string mensagem)
        {
            return "<" + raiz + " xmlns=\"" + NsNfse + "\"><ListaMensagemRetorno><MensagemRetorno><Codigo>" + codigo + "</Codigo><Mensagem>" + Soap.SecurityEsc(mensagem) + "</Mensagem></MensagemRetorno></ListaMensagemRetorno></" + raiz + ">";
        }
    }
}
