/*
 * Eight ushort codes 0–7; Invalido is the zero default and Nenhum is 1, a separate value from it.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoAssinanteDto : ushort
{
    Invalido,
    Nenhum,
    ComercialIndustrial,
    PoderPublico,
    ResidencialPessoaFisica,
    Publico,
    SemiPublico,
    Outros
}
