/*
 * Ushort codes 0–3 in declaration order, with Invalido as the zero default ahead of the three
 * deduction kinds.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoDeducaoINSSDto : ushort
{
    Invalido,
    MaterialUtilizado,
    AlimentacaoFornecida,
    TransporteFornecido
}
