/*
 * Lists the INSS deduction kinds as ushort values: Invalido 0, then 1 to 3.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoDeducaoInss : ushort
    {
        Invalido = 0,
        MaterialUtilizado = 1,
        AlimentacaoFornecida = 2,
        TransporteFornecido = 3
    }
}
