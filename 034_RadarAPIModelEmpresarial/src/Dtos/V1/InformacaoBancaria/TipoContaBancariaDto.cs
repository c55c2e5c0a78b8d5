/*
 * Bank account kind over ushort; 0 means none.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancaria
{
    public enum TipoContaBancariaDto : ushort
    {
        Nenhum = 0,
        Corrente = 1,
        Pagamento = 2,
        Poupanca = 3
    }
}
