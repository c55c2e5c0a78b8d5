/*
 * Correction reasons 1 to 9, equal in name and number to TipoMotivoAjuste's first members. A
 * default of 0 matches no member.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    public enum TipoMotivoAjusteDto : ushort
    {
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
