/*
 * Describes one input lot in a production order: storage location, quantity, production type, lot
 * dates, supplier, volume, origin document, owner, FCI number and import data. No member carries
 * validation attributes, so any value passes.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read
{
    public record ReadLoteInsumoOrdemProducaoDto
    {

        public string IdLocalEstocagem { get; set; }
        public double Quantidade { get; set; }
        public TipoProducaoOrdemProducaoDto TipoProducao { get; set; }
        public string NumeroLote { get; set; }
        public DateOnly DataFabricacao { get; set; }
        /// <summary>
        /// Unsigned, so a negative day count cannot be stored.
        /// </summary>
        public ulong NumeroDias { get; set; }
        /// <summary>
        /// DateOnly is a value type, so if unset it holds its default rather than null.
        /// </summary>
        public DateOnly DataValidade { get; set; }
        public string IdFornecedorLote { get; set; }
        public string Volume { get; set; }
        public string NumeroDocumentoOrigem { get; set; }
        public string IdTerceiroProprietarioETPE { get; set; }
        public string NumeroFCI { get; set; }
        public bool ConteudoImportado { get; set; }
        public double ParcelaImportadaUnitaria { get; set; }

    }
}
