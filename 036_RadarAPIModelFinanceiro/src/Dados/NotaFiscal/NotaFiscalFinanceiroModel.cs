/*
 * Invoice data for finance: number, series, description, gross and net values, and a date without
 * time. It also holds two lists of withholdings, one of RetencoesModel and one of
 * DemaisRetencoesModel items.
 */
using Radar.API.Model.Financeiro.Dados.DemaisRetencoes;
using Radar.API.Model.Financeiro.Dados.Retencoes;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Financeiro.Dados.NotaFiscal
{
    public class NotaFiscalFinanceiroModel
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Descricao { get; set; }
        public double ValorBruto { get; set; }
        /// <summary>
        /// Nothing here computes ValorLiquido from ValorBruto and the withholdings; each value is
        /// stored as set.
        /// </summary>
        public double ValorLiquido { get; set; }

        public DateOnly Data { get; set; }
        public List<RetencoesModel> Retencoes { get; set; }
        public List<DemaisRetencoesModel> DemaisRetencoes { get; set; }
    }
}
