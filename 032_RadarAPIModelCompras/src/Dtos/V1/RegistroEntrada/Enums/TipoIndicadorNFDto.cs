/*
 * Six ushort codes 0–5 in declaration order; Invalido is the zero default and
 * RegimeEspecialNormaEspecifica is 5.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoIndicadorNFDto : ushort
{
    Invalido,
    Normal,
    Complementar,
    DevolucaoRetorno,
    CupomFiscal,
    RegimeEspecialNormaEspecifica
}
