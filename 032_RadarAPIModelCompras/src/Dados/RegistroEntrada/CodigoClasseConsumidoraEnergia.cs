/*
 * Lists the energy consumer classes as ushort values with explicit numbers 0–9; Invalido is 0, so
 * an unset field reads as Invalido.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum CodigoClasseConsumidoraEnergia : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        Comercial = 2,
        ConsumoProprio = 3,
        IluminacaoPublica = 4,
        Industrial = 5,
        PoderPublico = 6,
        Residencial = 7,
        Rural = 8,
        ServicoPublico = 9
    }
}
