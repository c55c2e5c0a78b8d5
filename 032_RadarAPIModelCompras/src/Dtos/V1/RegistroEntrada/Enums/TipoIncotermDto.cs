/*
 * Ushort codes where Invalido 0 and Nenhum 1 come before the Incoterms members, so Exw is 2 and
 * Dpp is 12.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoIncotermDto : ushort
{
    Invalido,
    Nenhum,
    Exw, 
    Fca, 
    Fas, 
    Fob, 
    Cpt, 
    Cip,
    Cfr, 
    Cif, 
    Dap, 
    Dpu, 
    Dpp
}
