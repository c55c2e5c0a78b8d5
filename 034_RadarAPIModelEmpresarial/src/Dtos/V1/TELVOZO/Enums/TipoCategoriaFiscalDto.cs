/*
 * Repeats the ushort numbers 0 to 11 of TipoCategoriaFiscal, so a cast in either direction keeps
 * the name; CategoriaNula at zero stays the default.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoCategoriaFiscalDto : ushort {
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
