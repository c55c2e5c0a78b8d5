/*
 * Lists the invoice indicators as ushort values: Invalido 0, then Normal 1 through
 * RegimeEspecialNormaEspecifica 5.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoIndicadorNF : ushort
    {
        Invalido = 0,
        Normal = 1,
        Complementar = 2,
        DevolucaoRetorno = 3,
        CupomFiscal = 4,
        RegimeEspecialNormaEspecifica = 5
    }
}
