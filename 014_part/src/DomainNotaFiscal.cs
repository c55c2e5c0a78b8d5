/*
 * Imports NF-e XML documents as invoices of record type 1001. ImportarNfe runs ImportaXml on each
 * XML in turn and tallies its one result. ImportaXml parses the document, rejects what cannot be
 * an importable NF-e, builds a NotaFiscalModel from the identification, totals and protocol
 * elements, and writes it through OnWrite. LeData and LeValor read dates and amounts, falling back
 * to default or 0 when a value is missing or unparsable.
 */
using System.Globalization;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using Radar.API.Connection;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dados.NotaFiscal.Enums;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Handler for record type 1001 (NotaFiscal): the invoices and the import of NF-e XMLs. The
    /// code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainNotaFiscal : WKDomainBase
    {
        /// <summary>
        /// Every NF-e element below is looked up in this XML namespace; an element in no namespace
        /// or another one is not found.
        /// </summary>
        private static readonly XNamespace NsNfe = "http://www.portalfiscal.inf.br/nfe";

        protected override uint OnGetDomainType()
        {
            return 1001u;
        }

        /// <summary>
        /// Imports each XML of the model as an invoice of the given branch and document: an NF-e
        /// that reads whole is written (Sucesso); one written without the authorization protocol
        /// is SucessoParcial; an XML that is not an NF-e, lacks its key or number, or whose key was
        /// already imported is an Erro with its inconsistencies. Returns the model with the counts
        /// and one result per XML, in order.
        /// </summary>
        public ImportacaoNfeModel ImportarNfe(ImportacaoNfeModel importacao)
        {
            // Resets the result list and counts so that a model sent again does not add to earlier
            // totals; TotalProcessado always ends equal to Sucesso + SucessoParcial + Erro.
            importacao.Resultados = new List<ImportacaoNfeResultado>();
            importacao.TotalProcessado = 0;
            importacao.Sucesso = 0;
            importacao.SucessoParcial = 0;
            importacao.Erro = 0;

            // A null Xmls list returns the model with an empty result list and zero counts; a null
            // entry has its text parsed as an empty string and becomes an Erro.
            foreach (var xml in importacao.Xmls ?? new List<ImportacaoNfeXml>())
            {
                var resultado = ImportaXml(importacao, xml?.Xml);
                importacao.Resultados.Add(resultado);
                importacao.TotalProcessado++;
                // Any status other than the two successes, Erro included, is counted as an error.
                switch (resultado.StatusImportacaoNfe)
                {
                    case StatusImportacaoNfe.Sucesso: importacao.Sucesso++; break;
                    case StatusImportacaoNfe.SucessoParcial: importacao.SucessoParcial++; break;
                    default: importacao.Erro++; break;
                }
            }
            return importacao;
        }

        private ImportacaoNfeResultado ImportaXml(ImportacaoNfeModel importacao, string xml)
        {
            var inconsistencias = new List<string>();
            XDocument documento;
            try
            {
                // An empty or malformed text throws XmlException, which becomes an Erro carrying
                // the parser's message.
                documento = XDocument.Parse(xml ?? string.Empty);
            }
            catch (XmlException ex)
            {
                return Erro($"XML inválido: {ex.Message}");
            }

            // Descendants finds infNFe whether the NF-e is the root or wrapped with its protocol;
            // only the first one is imported.
            var infNFe = documento.Descendants(NsNfe + "infNFe").FirstOrDefault();
            if (infNFe == null)
                return Erro("O XML não é de uma NF-e (infNFe não encontrado).");

            // Removes "NFe" from the Id attribute, so "NFe" followed by 44 digits gives the
            // 44-digit key; a missing attribute gives null and fails the check below.
            var chave = ((string)infNFe.Attribute("Id"))?.Replace("NFe", string.Empty);
            if (string.IsNullOrEmpty(chave) || chave.Length != 44 || !chave.All(char.IsDigit))
                return Erro("Chave de acesso da NF-e ausente ou inválida.");

            var ide = infNFe.Element(NsNfe + "ide");
            // A missing ide or nNF, or a non-integer number, is an Erro.
            if (!int.TryParse((string)ide?.Element(NsNfe + "nNF"), out var numero))
                return Erro("Número da NF-e (nNF) ausente ou inválido.");

            // Looks for records of this company and type 1001 whose Chave equals the key; any
            // match rejects the XML before anything is written.
            if (RadarCore.Registros.BuscaIds(GetEmpresa(), OnGetDomainType(), JsonSerializer.Serialize(new { Chave = chave }), null).Length > 0)
                return Erro($"NF-e {chave} já importada.");

            var notaFiscal = new NotaFiscalModel
            {
                TipoGravacao = TipoGravacaoNf.Registrar,
                Chave = chave,
                OrigemNF = "XML",
                IdFilial = importacao.IdFilial,
                IdDocumento = importacao.IdDocumento,
                Tipo = (string)ide.Element(NsNfe + "tpNF") == "0" ? TipoNf.Entrada : TipoNf.Saida,
                Serie = (string)ide.Element(NsNfe + "serie"),
                Numero = numero,
                Leiaute = (string)infNFe.Attribute("versao"),
                DataEmissao = LeData((string)ide.Element(NsNfe + "dhEmi") ?? (string)ide.Element(NsNfe + "dEmi")),
                DataEntradaSaida = LeData((string)ide.Element(NsNfe + "dhSaiEnt") ?? (string)ide.Element(NsNfe + "dSaiEnt")),
                Nfe = new NotaFiscalNfe { ChaveAcesso = chave },
            };

            // The ICMSTot group is optional here: without it the invoice is still written with no
            // Total, and the import is only partial.
            var icmsTot = infNFe.Element(NsNfe + "total")?.Element(NsNfe + "ICMSTot");
            if (icmsTot != null)
            {
                // Missing tags read as 0; the first five amounts are cast to decimal, the rest
                // stay double, and vNF fills both the total and the net value.
                notaFiscal.Total = new NotaFiscalTotal
                {
                    ValorTotalProdutos = (decimal)LeValor(icmsTot, "vProd"),
                    ValorDescontoProdutos = (decimal)LeValor(icmsTot, "vDesc"),
                    ValorFrete = (decimal)LeValor(icmsTot, "vFrete"),
                    ValorSeguro = (decimal)LeValor(icmsTot, "vSeg"),
                    ValorDespesasAcessorias = (decimal)LeValor(icmsTot, "vOutro"),
                    BaseCalculoIcms = LeValor(icmsTot, "vBC"),
                    ValorIcms = LeValor(icmsTot, "vICMS"),
                    BaseCalculoIcmsSt = LeValor(icmsTot, "vBCST"),
                    ValorIcmsSt = LeValor(icmsTot, "vST"),
                    ValorIpi = LeValor(icmsTot, "vIPI"),
                    ValorPisProdutos = LeValor(icmsTot, "vPIS"),
                    ValorCofinsProdutos = LeValor(icmsTot, "vCOFINS"),
                    ValorTotalNotaFiscal = LeValor(icmsTot, "vNF"),
                    ValorLiquidoNotaFiscal = LeValor(icmsTot, "vNF"),
                };
            }
            else
            {
                inconsistencias.Add("Totais da NF-e (ICMSTot) não encontrados.");
            }

            // Only a protocol cStat of exactly "100" marks the invoice Autorizada; any other code,
            // or no protocol, leaves it AguardandoAutorizacao with an inconsistency.
            var cStat = (string)documento.Descendants(NsNfe + "protNFe").Elements(NsNfe + "infProt").Elements(NsNfe + "cStat").FirstOrDefault();
            if (cStat == "100")
            {
                notaFiscal.Nfe.Status = TipoStatusNfe.Autorizada;
                // Takes the first nProt anywhere in the document, or null when there is none.
                notaFiscal.Nfe.ProtocoloAutorizacao = (string)documento.Descendants(NsNfe + "nProt").FirstOrDefault();
            }
            else
            {
                notaFiscal.Nfe.Status = TipoStatusNfe.AguardandoAutorizacao;
                inconsistencias.Add("Protocolo de autorização da NF-e não encontrado.");
            }

            // A failed write turns the whole XML into an Erro with the write's message, and the
            // inconsistencies gathered so far are dropped.
            var erro = OnWrite(notaFiscal);
            if (erro.TemErro())
                return Erro(erro.GetMensagem());

            // IdNotaFiscal is read from the model after OnWrite; inconsistencies are joined with
            // single spaces.
            return new ImportacaoNfeResultado
            {
                StatusImportacaoNfe = inconsistencias.Count == 0 ? StatusImportacaoNfe.Sucesso : StatusImportacaoNfe.SucessoParcial,
                IdNotaFiscal = notaFiscal.Id,
                Inconsistencias = inconsistencias.Count == 0 ? null : string.Join(" ", inconsistencias),
            };
        }

        /// <summary>
        /// Error results carry only the message, never an invoice id.
        /// </summary>
        private static ImportacaoNfeResultado Erro(string mensagem)
        {
            return new ImportacaoNfeResultado { StatusImportacaoNfe = StatusImportacaoNfe.Erro, Inconsistencias = mensagem };
        }

        private static DateTime LeData(string texto)
        {
            // Dates with an offset keep the clock time as written and drop the offset; null or
            // unparsable text gives default(DateTime).
            return DateTimeOffset.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data.DateTime : default;
        }

        private static double LeValor(XElement pai, string nome)
        {
            // Float with the invariant culture accepts "1234.56" but not "1,234.56" or "1234,56",
            // which read as 0, as a missing tag does.
            return double.TryParse((string)pai.Element(NsNfe + nome), NumberStyles.Float, CultureInfo.InvariantCulture, out var valor) ? valor : 0;
        }
    }
}
