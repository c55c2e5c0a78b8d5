/*
 * Tests how the DANFE printer fills Crystal Reports parameters from NFe XML. A subclass of
 * ImpressaoNFeRPT loads the XML and a new ReportDocument directly into the base's protected
 * members. That report holds only the parameter fields under test, so SetReportParameters fills
 * just those. ExportaPDF writes the target file, which the test reads back as name=value lines
 * plus a command line.
 */
using System.IO;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Xunit;

namespace NFSNFE.Tests
{
    public class ImpressaoTests
    {
        /// <summary>Loads the report as the DANFE printer that derives from ImpressaoNFeRPT does.</summary>
        private class Danfe : ImpressaoNFeRPT
        {
            /// <summary>
            /// Sets the members SetReportParameters reads: the document, a namespace manager with
            /// the "nfe" prefix, and a report whose parameters are exactly the given fields.
            /// </summary>
            public Danfe(string xml, params ParameterField[] campos)
            {
                m_XmlDoc = new XmlDocument();
                m_XmlDoc.LoadXml(xml);
                m_nsMgr = new XmlNamespaceManager(m_XmlDoc.NameTable);
                m_nsMgr.AddNamespace("nfe", "http://www.portalfiscal.inf.br/nfe");
                m_Report = new ReportDocument();
                m_Report.ParameterFields.AddRange(campos);
            }

            public void Parametros()
            {
                SetReportParameters();
            }
        }

        [Fact]
        public void Parametros_Duplicatas15ReboquesEPadroes()
        {
            string dups = string.Empty;
            // Builds 16 duplicatas numbered 1 to 16, each worth 10.5, with two-digit due days.
            for (int i = 1; i <= 16; i++)
                dups += "<dup><nDup>" + i + "</nDup><dVenc>2026-01-" + i.ToString("00") + "</dVenc><vDup>10.5</vDup></dup>";
            // One vehicle plate plus three reboque plates, so the PLACA parameters can be checked
            // against the reboque order.
            string xml = "<NFe xmlns='http://www.portalfiscal.inf.br/nfe'><infNFe><transp><veicTransp><placa>AAA1111</placa></veicTransp>" +
                "<reboque><placa>BBB2222</placa></reboque><reboque><placa>CCC3333</placa></reboque><reboque><placa>DDD4444</placa></reboque></transp>" +
                "<cobr>" + dups + "</cobr></infNFe></NFe>";
            string pdf = Path.GetTempFileName();
            // The fields probe the 15th duplicata value, a 16th number, the third plate, a missing
            // ISS total and the document status.
            using (Danfe danfe = new Danfe(xml,
                new ParameterField { Name = "DUPL_VALOR15", ParameterValueType = ParameterValueKind.NumberParameter },
                new ParameterField { Name = "DUPL_NR16", ParameterValueType = ParameterValueKind.StringParameter },
                new ParameterField { Name = "PLACA3", ParameterValueType = ParameterValueKind.StringParameter },
                new ParameterField { Name = "vISSRet_ISSQNtot", ParameterValueType = ParameterValueKind.NumberParameter },
                new ParameterField { Name = "DocIdStatus", ParameterValueType = ParameterValueKind.NumberParameter }))
            {
                // The second and third flags are both set, and the expected DocIdStatus is 5.
                danfe.SetDocIdStatus(0, 1, 1, 0);
                danfe.SetPDF(pdf);
                danfe.Parametros();
                danfe.ExportaPDF();
            }
            // The file is read into memory before it is deleted, and the asserts run on that copy.
            string[] linhas = File.ReadAllLines(pdf);
            File.Delete(pdf);
            Assert.Contains("DUPL_VALOR15=10.5", linhas);
            // Only 15 duplicatas are mapped, so the 16th number parameter stays empty even though
            // the XML has a 16th dup.
            Assert.Contains("DUPL_NR16=", linhas);
            // PLACA3 is the second reboque's plate, CCC3333, not the third reboque's.
            Assert.Contains("PLACA3=CCC3333", linhas);
            // vISSRet_ISSQNtot is absent from the XML, so the numeric parameter gets 0.
            Assert.Contains("vISSRet_ISSQNtot=0", linhas);
            Assert.Contains("cmd=pdfexp", linhas);
            // Denied (5) wins over voided (19): the first flag set, in the order of the arguments.
            Assert.Contains("DocIdStatus=5", linhas);
        }
    }
}
