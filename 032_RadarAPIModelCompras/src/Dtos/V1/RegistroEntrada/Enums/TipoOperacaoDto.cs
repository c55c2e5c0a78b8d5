/*
 * Three ushort values: Invalido 0 as the default, then EntradaAquisicao 1 and SaidaPrestacao 2.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoOperacaoDto : ushort
{
    Invalido,
    EntradaAquisicao,
    SaidaPrestacao
}
