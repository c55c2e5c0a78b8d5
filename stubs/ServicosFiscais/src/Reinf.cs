// Part of the tax web-service stand-in: EFD-Reinf batch reception (SOAP or REST) and the query of
// a period's closing by its protocol.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

namespace ServicosFiscais
{
    /// <summary>
    /// Unlike the real EFD-Reinf service, it checks neither the schema nor the signature of the
    /// events, and it accepts any batch that has at least one evento and an nrInsc. It keeps each
    /// protocol in memory only, so a closing query succeeds just for a protocol this process issued
    /// to the same contributor number.
    /// </summary>
    internal class Reinf
    {
        private const string NsRetorno = "http://www.reinf.esocial.gov.br/schemas/retornoLoteEventosAssincrono/v1_00_00";
        private const string NsTotal = "http://www.reinf.esocial.gov.br/schemas/evtTotalContrib/v2_01_02";

        /// <summary>Protocol of each received batch and the contributor's number it came from.</summary>
        private readonly Dictionary<string, string> m_protocolos = new Dictionary<string, string>();
        private long m_sequencia;

        public string RecepcaoLote(XmlDocument doc, bool rest)
        {
            XmlElement lote = rest ? doc.DocumentElement : Soap.Conteudo(doc);
            int eventos = 0;
            foreach (XmlNode no in lote.GetElementsByTagName("*"))
                if (no.LocalName == "evento") eventos++;
            string nrInsc = Soap.Texto(lote, "nrInsc");
            string corpo;
            if (eventos == 0 || string.IsNullOrEmpty(nrInsc))
            {
                corpo = Retorno("99", "Lote sem eventos ou sem identificação do contribuinte.", null);
            }
            else
            {
                string protocolo = "2." + DateTime.Now.ToString("yyyyMM") + "." + Interlocked.Increment(ref m_sequencia).ToString("D7");
                lock (m_protocolos) m_protocolos[protocolo] = nrInsc;
                corpo = Retorno("1", "Lote recebido com sucesso: " + eventos + " evento(s).", protocolo);
            }
            if (rest)
                return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + corpo;
            return Soap.Envelope("<ReceberLoteEventosResponse xmlns=\"http://sped.fazenda.gov.br/\"><ReceberLoteEventosResult>" + corpo + "</ReceberLoteEventosResult></ReceberLoteEventosResponse>");
        }

        public string Consulta(XmlDocument envelope)
        {
            XmlElement consulta = Soap.Conteudo(envelope);
            string nrInsc = Soap.Texto(consulta, "numeroInscricaoContribuinte");
            string protocolo = Soap.Texto(consulta, "numeroProtocoloFechamento");
            string dono;
            lock (m_protocolos) m_protocolos.TryGetValue(protocolo ?? string.Empty, out dono);
            bool achou = dono != null && dono == nrInsc;
            string status = achou
                ? "<cdRetorno>0</cdRetorno><descRetorno>SUCESSO</descRetorno>"
                : "<cdRetorno>1</cdRetorno><descRetorno>Protocolo de fechamento não encontrado para o contribuinte informado.</descRetorno>";
            string info = achou
                ? "<infoRecEv><nrProtEntr>" + Soap.SecurityEsc(protocolo) + "</nrProtEntr><dhProcess>" + Soap.Agora() + "</dhProcess></infoRecEv>"
                : string.Empty;
            string reinf = "<Reinf xmlns=\"" + NsTotal + "\"><evtTotalContrib><ideContri><nrInsc>" + Soap.SecurityEsc(nrInsc) + "</nrInsc></ideContri><ideRecRetorno><ideStatus>" + status + "</ideStatus></ideRecRetorno>" + info + "</evtTotalContrib></Reinf>";
            return Soap.Envelope("<ConsultaResultadoFechamento2099Response xmlns=\"http://sped.fazenda.gov.br/\"><ConsultaResultadoFechamento2099Result>" + reinf + "</ConsultaResultadoFechamento2099Result></ConsultaResultadoFechamento2099Response>");
        }

        private static string Retorno(string cdResposta, string descResposta, string protocolo)
        {
            string dados = protocolo == null ? string.Empty
                : "<dadosRecepcaoLote><dhRecepcao>" + Soap.Agora() + "</dhRecepcao><versaoAplicativoRecepcao>STANDIN-REINF</versaoAplicativoRecepcao><protocoloEnvio>" + protocolo + "</protocoloEnvio></dadosRecepcaoLote>";
            return "<Reinf xmlns=\"" + NsRetorno + "\"><retornoLoteEventosAssincrono><status><cdResposta>" + cdResposta + "</cdResposta><descResposta>" + Soap.SecurityEsc(descResposta) + "</descResposta></status>" + dados + "</retornoLoteEventosAssincrono></Reinf>";
        }
    }
}
