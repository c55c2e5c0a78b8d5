/*
 * Lists the Incoterm codes as ushort values with explicit numbers 0–12. Invalido 0 and Nenhum 1
 * come before the terms themselves.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoIncoterm : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        Exw = 2,
        Fca = 3,
        Fas = 4,
        Fob = 5,
        Cpt = 6,
        Cip = 7,
        Cfr = 8,
        Cif = 9,
        Dap = 10,
        Dpu = 11,
        Dpp = 12,
    }
}
