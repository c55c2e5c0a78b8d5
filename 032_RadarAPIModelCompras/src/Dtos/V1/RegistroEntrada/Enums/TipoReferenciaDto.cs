/*
 * Six ushort codes 0–5 in declaration order; Invalido is the zero default and ListaNeutra is 5.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoReferenciaDto : ushort
{
    Invalido,
    PrecoTabelado,
    MargemValorAgregado,
    ListaNegativa,
    ListaPositiva,
    ListaNeutra
}
