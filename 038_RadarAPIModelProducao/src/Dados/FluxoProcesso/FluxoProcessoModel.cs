/*
 * FluxoProcesso data model with code, description, IdTipoOrdemProducao and three bool flags, each
 * false until set.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.FluxoProcesso
{
    public class FluxoProcessoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string IdTipoOrdemProducao { get; set; }
        public bool ProducaoExterna { get; set; }
        public bool FluxoNaoSequencial { get; set; }
        public bool Inativo { get; set; }
    }
}
