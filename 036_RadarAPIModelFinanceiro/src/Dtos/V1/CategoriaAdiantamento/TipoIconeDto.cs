/*
 * Icons 0 to 11 in the same order as TipoIcone, so values cast across unchanged.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.CategoriaAdiantamento;
public enum TipoIconeDto : ushort
{
    Hotel,
    Alimentacao,
    Taxi,
    Aviao,
    Carro,
    Compras,
    Hospital,
    Impressao,
    Lavanderia,
    Presente,
    Roupa,
    Telefone
}
