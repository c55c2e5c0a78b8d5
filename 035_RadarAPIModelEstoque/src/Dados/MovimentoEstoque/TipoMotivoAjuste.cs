namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    [Flags]
    public enum TipoMotivoAjuste : ushort
    {
        /// <summary>
        /// Starts at 1, so a default of 0 matches no reason. Numbers 1 to 9 match TipoMotivoAjusteDto
        /// one to one; the reasons from 16 on have no member there.
        /// </summary>
        NaoIdentificado = 1,
        CorrecaoProducaoInterna = 2,
        CorrecaoConsumoProducaoInterna = 3,
        CorrecaoReprocessoReparo = 4,
        CorrecaoConsumoReprocessoReparo = 5,
        CorrecaoSaidaDesmonte = 6,
        CorrecaoEntradaDesmonte = 7,
        CorrecaoSaidaReclassificacao = 8,
        CorrecaoEntradaReclassificacao = 9,
        Perda = 16,
        Sobra = 32,
        Roubo = 64,
        ImpostoMatGravCorrecao = 128,
        Vencimento = 256,
        RecebimentoPartida = 512,
        EntradaPartidaPendente = 1024,
        DevolucaoPorFornecedor = 2048,
        CorrecaoCMC = 4096
    }
}
