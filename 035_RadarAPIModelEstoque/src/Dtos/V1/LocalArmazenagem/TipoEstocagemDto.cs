/*
 * Same names and numbers as TipoEstocagem, but without [Flags].
 */
namespace Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem
{
    public enum TipoEstocagemDto : ushort
    {
        Nenhum = 0,
        ConsumoProprio = 1,
        Expedicao = 2,
        EstoqueEmPoderDeTerceiros = 4,
        EstoqueDeTerceirosEmPoderDaEmpresa = 8,
    }
}
