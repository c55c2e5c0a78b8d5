/*
 * Int-backed copy of the numbers 1 to 4 in TipoEndereco.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoEnderecoDto {
        Padrao = 1,
        Faturamento = 2,
        Entrega = 3,
        Cobranca = 4
    }
}
