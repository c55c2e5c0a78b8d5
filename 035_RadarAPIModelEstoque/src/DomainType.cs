/*
 * Domain identifiers for this module, numbered from 7000 with Invalido first.
 */
namespace Radar.API.Model.Estoque
{
    public enum DomainType : uint
    {
        Invalido = 7000,
        LocalArmazenagem = 7001,
        MovimentoEstoque = 7002,
    }
}
