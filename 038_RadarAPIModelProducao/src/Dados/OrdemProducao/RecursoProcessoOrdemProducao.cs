/*
 * One resource of a process: its id and a DesconsiderarTemposDeProducao flag, false until set.
 */
namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class RecursoProcessoOrdemProducao
    {
        public string IdRecurso { get; set; }
        public bool DesconsiderarTemposDeProducao { get; set; }
    }
}
