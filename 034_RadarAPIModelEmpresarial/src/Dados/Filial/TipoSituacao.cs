/*
 * Branch situations numbered 1 to 5, after Invalido at zero, which is the default for unset
 * fields.
 */
namespace Radar.API.Model.Empresarial.Dados.Filial {
    public enum TipoSituacao : ushort {
        Invalido = 0,
        Ativa = 1,
        Inativa = 2,
        SemMovimento = 3,
        Abandonada = 4,
        Baixada = 5
    }
}
