// Stand-in for the Crystal Reports runtime (CrystalDecisions.Shared and
// CrystalDecisions.CrystalReports.Engine), a report renderer that can't be had here. It keeps the
// parameter values and the data source it is given; "export" writes them out as plain text and
// "print" has no printer to reach, so a print job is only counted.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5,
    }

    public enum PrinterDuplex
    {
        Default = 0,
        Simplex = 1,
        Horizontal = 2,
        Vertical = 3,
    }

    public enum ParameterValueKind
    {
        NumberParameter = 0,
        CurrencyParameter = 1,
        BooleanParameter = 2,
        DateParameter = 3,
        StringParameter = 4,
    }

    public class PrintLayoutSettings
    {
    }

    public class ParameterField
    {
        public string Name { get; set; }
        public ParameterValueKind ParameterValueType { get; set; }
    }

    public class ParameterFields : List<ParameterField>
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class PrintOptions
    {
        public bool DissociatePageSizeAndPrinterPaperSize { get; set; }
        public PrinterDuplex PrinterDuplex { get; set; }
    }

    public class ReportDocument : IDisposable
    {
        private readonly Dictionary<string, object> m_valores = new Dictionary<string, object>();
        private DataSet m_dados;

        public ReportDocument()
        {
            ParameterFields = new ParameterFields();
            PrintOptions = new PrintOptions();
        }

        public ParameterFields ParameterFields { get; private set; }

        public PrintOptions PrintOptions { get; private set; }

        /// <summary>Print jobs handed to PrintToPrinter (no printer exists here).</summary>
        public int TrabalhosImpressao { get; private set; }

        public void SetParameterValue(string name, object val)
        {
            m_valores[name] = val;
        }

        public void SetDataSource(DataSet dataSet)
        {
            m_dados = dataSet;
        }

        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool reformatReportPageSettings, PrintLayoutSettings layoutSettings)
        {
            TrabalhosImpressao++;
        }

        /// <summary>
        /// formatType is ignored: unlike Crystal Reports, which renders the report in the chosen
        /// format such as PDF, this stub writes a UTF-8 text file with one "name=value" line per
        /// parameter, formatted in the invariant culture, then one "[table] rowCount" line per
        /// table of the data set.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            StringBuilder texto = new StringBuilder();
            foreach (KeyValuePair<string, object> par in m_valores)
            {
                texto.AppendLine(par.Key + "=" + Convert.ToString(par.Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            if (m_dados != null)
            {
                foreach (DataTable tabela in m_dados.Tables)
                {
                    texto.AppendLine("[" + tabela.TableName + "] " + tabela.Rows.Count);
                }
            }
            File.WriteAllText(fileName, texto.ToString(), Encoding.UTF8);
        }

        public void Dispose()
        {
            m_dados = null;
        }
    }
}
