using System;
using System.Collections.Generic;

using Radar.API.Model.Financeiro.Dtos.V1.DemaisRetencoes;
using Radar.API.Model.Financeiro.Dtos.V1.Retencoes;

namespace Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal
{
    /// <summary>
    /// Dto para leitura de campos da Nota Fiscal Financeiro
    /// </summary>
    public record ReadNotaFiscalFinanceiroDto
    {
        /// <summary>
        /// Numero da Nota Fiscal
        /// </summary>
        public string Numero { get; set; } = null!;
        /// <summary>
        /// Serie 
        /// </summary>
        public string Serie { get; set; } = null!;
        /// <summary>
        /// Descrição da Nota Fiscal
        /// </summary>
        public string? Descricao { get; set; }
        /// <summary>
        /// Valor Bruto da Nota Fiscal
        /// </summary>
        public Double ValorBruto { get; set; }
        /// <summary>
        /// Valor Líquido da Nota Fiscal
        /// </summary>
        public Double ValorLiquido { get; set; }
        /// <summary>
        /// Data de Emissão da Nota Fiscal
        /// </summary>
        public DateOnly Data { get; set; }
        /// <summary>
        /// Retenções da Nota Fiscal
        /// </summary>
        public List<ReadRetencoesDto> Retencoes { get; set; } = null!;
        /// <summary>
        /// Demais Retenções da Nota Fiscal
        /// </summary>
        public List<ReadDemaisRetencoesDto> DemaisRetencoes { get; set; } = null!;
    }
}
