/*
 * Title kinds; Duplicata is zero, so the default reads as Duplicata.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoCobranca {
    public enum TipoTitulo : ushort {
        Duplicata = 0,
        Cheque = 1,
        Promissoria = 2,
        Recibo = 3,
        Outros = 4
    }
}
