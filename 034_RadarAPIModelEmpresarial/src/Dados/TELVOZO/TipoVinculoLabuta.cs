/*
 * Link kinds; Funcionario is zero and is therefore what an unset field holds.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoVinculoLabuta : ushort {
        Funcionario = 0,
        Socio = 1
    }
}
