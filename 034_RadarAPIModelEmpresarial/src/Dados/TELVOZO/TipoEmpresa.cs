/*
 * Company roles: TipoInvalido at zero, then four roles numbered 1 to 4.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {

    public enum TipoEmpresa : ushort {
        TipoInvalido = 0,
        Cliente = 1,
        Fornecedor = 2,
        Representante = 3,
        Transportadora = 4
    }

}
