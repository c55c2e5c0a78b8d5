/*
 * Fiscal categories numbered 0 through 11, with CategoriaNula at zero as the default;
 * TipoCategoriaFiscalDto repeats these numbers.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoCategoriaFiscal : ushort {
        CategoriaNula = 0,
        Armazenador = 1,
        ConsumidorFinal = 2,
        CentralPetroquimica = 3,
        Distribuidor = 4,
        Formulador = 5,
        Importador = 6,
        PostoVarejista = 7,
        Refinaria = 8,
        TransportadorRevendedorRetalhista = 9,
        Usina = 10,
        VarejistaGLP = 11
    }
}
