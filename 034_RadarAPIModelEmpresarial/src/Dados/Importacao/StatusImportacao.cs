/*
 * Import run states, backed by int unlike most neighbouring enums; Invalido at zero is the
 * default.
 */
namespace Radar.API.Model.Empresarial.Dados.Importacao {
    public enum StatusImportacao {
        Invalido = 0,
        Inicializando = 1,
        EmExecucao = 2,
        FinalizadaComErro = 3,
        FinalizadaComSucesso = 4,
    }
}
