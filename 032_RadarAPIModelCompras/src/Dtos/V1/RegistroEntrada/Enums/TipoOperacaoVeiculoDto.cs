/*
 * Six ushort codes 0–5; Invalido is the zero default, VendaParaConcessionaria is 1 and Outros is
 * 5.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoOperacaoVeiculoDto : ushort
{ 
    Invalido,
    VendaParaConcessionaria,
    FaturamentoDireto, 
    VendaDireta, 
    VendaConcessionaria, 
    Outros
}
