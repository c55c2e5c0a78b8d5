namespace Radar.API.Model.Empresarial.Dados.Usuario.Enums {
    public enum FiltroSupervisor {
        Todos = 0,
        NaoSupervisor = 1,
        Supervisor = 2
    }
}
