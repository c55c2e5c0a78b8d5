/*
 * Import run status over the default int; 3 and 4 are the two finished states.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao
{
    public enum StatusImportacaoDto
    {
        Invalido = 0,
        Inicializando = 1,
        EmExecucao = 2,
        FinalizadaComErro = 3,
        FinalizadaComSucesso = 4
    }
}
