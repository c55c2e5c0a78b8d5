/*
 * Groups three DateTime values used as OrdemProducaoModel.Datas; each is DateTime.MinValue until
 * set.
 */
using System;

namespace Radar.API.Model.Producao.Dados.OrdemProducao
{
    public class DatasOrdemProducao
    {
        public DateTime Liberacao { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Conclusao { get; set; }
    }
}
