/*
 * Barcode kinds 1 and 2 only. Unlike TipoCodigoBarras, there is no zero member.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1;
public enum TipoCodigoBarrasDto : ushort
{
    Boleto = 1,
    Concessionaria = 2
}
