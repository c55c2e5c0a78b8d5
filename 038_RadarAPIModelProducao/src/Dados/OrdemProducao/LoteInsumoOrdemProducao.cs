/*
 * One lot of an insumo, with location, quantity, a TipoProducaoOrdemProducao value, lot number,
 * dates, supplier, volume, documents and import data.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class LoteInsumoOrdemProducao
    {
        public string IdLocalEstocagem { get; set; }
        public double Quantidade { get; set; }
        public TipoProducaoOrdemProducao TipoProducao { get; set; }
        public string NumeroLote { get; set; }
        public DateOnly DataFabricacao { get; set; }
        /// <summary>
        /// A ulong, so it cannot be negative; nothing here links it to DataFabricacao or
        /// DataValidade.
        /// </summary>
        public ulong NumeroDias { get; set; }
        /// <summary>
        /// DateOnly, so 0001-01-01 until set, like DataFabricacao.
        /// </summary>
        public DateOnly DataValidade { get; set; }
        public string IdFornecedorLote { get; set; }
        public string Volume { get; set; }
        public string NumeroDocumentoOrigem { get; set; }
        public string IdTerceiroProprietarioETPE { get; set; }
        public string NumeroFCI { get; set; }
        public bool ConteudoImportado { get; set; }
        /// <summary>
        /// A double beside the ConteudoImportado flag; it is 0 unless set, whatever that flag
        /// holds.
        /// </summary>
        public double ParcelaImportadaUnitaria { get; set; }
    }
}
