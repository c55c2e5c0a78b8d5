/*
 * Supervisor filter over int: 0 all, 1 non-supervisors, 2 supervisors.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Usuario.Enums
{
    public enum FiltroSupervisorDto
    {
        Todos = 0,
        NaoSupervisor = 1,
        Supervisor = 2
    }
}
