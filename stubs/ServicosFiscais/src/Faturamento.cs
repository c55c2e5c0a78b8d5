// Part of the tax web-service stand-in: the vendor portal's billing service. No customer here has
// paid, so note issuing is always reported blocked and no issuing ticket is handed out.
using System;
using System.Xml;

namespace ServicosFiscais
{
    internal class Faturamento
    {
        private const string NsServico = "http://tempuri.org/";
        private const string MotivoBloqueio = "Emissão de NF-e bloqueada: não há pagamento em dia para o CNPJ ";

        public string Atende(string acao, XmlDocument envelope)
        {
            XmlElement pedido = Soap.Conteudo(envelope);
            // Both versions of the service share the actions; the data namespace of the request
            // tells them apart.
            string nsDados = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento";
            foreach (XmlNode no in pedido.GetElementsByTagName("*"))
                if (no.LocalName == "CNPJ") { nsDados = no.NamespaceURI; break; }
            string cnpj = Soap.SecurityEsc(Soap.Texto(pedido, "CNPJ"));
            string operacao = pedido.LocalName;
            string corpo;
            switch (operacao)
            {
                case "GetStatusBloqueioNFe":
                    corpo = "<GetStatusBloqueioNFeResult xmlns:a=\"" + nsDados + "\"><a:Bloqueado>true</a:Bloqueado><a:Mensagem>" + MotivoBloqueio + cnpj + "</a:Mensagem></GetStatusBloqueioNFeResult>";
                    break;
                case "GetTicketEmissaoNFeELF":
                    corpo = "<GetTicketEmissaoNFeELFResult>BLOQUEADO</GetTicketEmissaoNFeELFResult><pDadosELFEmissaoNFeRetorno xmlns:a=\"" + nsDados + "\"><a:Mensagem>" + MotivoBloqueio + cnpj + "</a:Mensagem><a:Ticket i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/></pDadosELFEmissaoNFeRetorno>";
                    break;
                case "GuardaUtilizacaoNFe":
                    corpo = "<GuardaUtilizacaoNFeResult>GUARDARFALSO</GuardaUtilizacaoNFeResult>";
                    break;
                default:
                    throw new InvalidOperationException("Operação não atendida: " + operacao);
            }
            return Soap.Envelope("<" + operacao + "Response xmlns=\"" + NsServico + "\">" + corpo + "</" + operacao + "Response>");
        }
    }
}
