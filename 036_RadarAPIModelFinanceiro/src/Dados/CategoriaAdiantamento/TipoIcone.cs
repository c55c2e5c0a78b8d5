/*
 * Icons are numbered implicitly from Hotel (0) to Telefone (11), so reordering them changes the
 * stored numbers.
 */
namespace Radar.API.Model.Financeiro.Dados.CategoriaAdiantamento;
public enum TipoIcone : ushort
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
