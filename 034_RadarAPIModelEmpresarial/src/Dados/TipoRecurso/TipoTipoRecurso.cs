/*
 * Resource kinds numbered 1 to 4, so zero has no name.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoRecurso {
    public enum TipoTipoRecurso : ushort {
        Pessoa = 1,
        Maquina = 2,
        Ferramenta = 3,
        Grupo = 4
    }
}
