/*
 * Lists the vehicle operation kinds as ushort values: Invalido 0, then VendaParaConcessionaria 1
 * through Outros 5.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoOperacaoVeiculo : ushort
    {
        Invalido = 0,
        VendaParaConcessionaria = 1,
        FaturamentoDireto = 2,
        VendaDireta = 3,
        VendaConcessionaria = 4,
        Outros = 5
    }
}
