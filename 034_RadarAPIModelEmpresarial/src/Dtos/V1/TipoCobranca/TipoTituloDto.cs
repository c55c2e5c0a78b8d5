/*
 * Title kind over ushort; Duplicata is 0, so it is the default.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TipoCobranca
{
    public enum TipoTituloDto : ushort
    {
        Duplicata = 0,
        Cheque = 1,
        Promissoria = 2,
        Recibo = 3,
        Outros = 4
    }
}
