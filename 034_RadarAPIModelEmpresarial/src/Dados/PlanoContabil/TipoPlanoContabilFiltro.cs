/*
 * Account-plan entry filter covering Titulo and Analitica but not Subanalitica.
 */
namespace Radar.API.Model.Empresarial.Dados.PlanoContabil {
    public enum TipoPlanoContabilFiltro : ushort {
        Todos = 0,
        Titulo = 1,
        Analitica = 2
    }
}
