namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    [Flags]
    public enum TipoMotivoAjuste : ushort
    {
        /// <summary>
        /// Starts at 1, so a default of 0 matches no reason. Numbers match TipoMotivoAjusteDto one
        /// to one.
        /// </summary>
        NaoIdentificado = 1,
        CorrecaoProducaoInterna = 2,
        CorrecaoConsumoProducaoInterna = 3,
        CorrecaoReprocessoReparo = 4,
        CorrecaoConsumoReprocessoReparo = 5,
        CorrecaoSaidaDesmonte = 6,
        CorrecaoEntradaDesmonte = 7,
        CorrecaoSaidaReclassificacao = 8,
        CorrecaoEntradaReclassificacao = 9
    }
}
