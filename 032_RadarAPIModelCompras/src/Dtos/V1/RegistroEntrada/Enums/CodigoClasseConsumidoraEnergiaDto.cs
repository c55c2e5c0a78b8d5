/*
 * Ushort-backed codes numbered 0–9 in declaration order; Invalido is 0, so default and unset
 * values read as Invalido.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum CodigoClasseConsumidoraEnergiaDto : ushort
{
    Invalido,
    Nenhum,
    Comercial,
    ConsumoProprio,
    IluminacaoPublica,
    Industrial,
    PoderPublico,
    Residencial,
    Rural,
    ServicoPublico
}
