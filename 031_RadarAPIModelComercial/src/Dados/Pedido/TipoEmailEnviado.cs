/*
 * E-mail sent state. Sim = 0, so an unset value reads as Sim.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public enum TipoEmailEnviado : ushort
    {
        Sim = 0,
        Nao = 1,
        Erro = 2
    }
}
