/*
 * InformacaoSuplementar data model with code, description, a TipoInformacaoSuplementar value and
 * an Inativo flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.InformacaoSuplementar
{
    public class InformacaoSuplementarModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public TipoInformacaoSuplementar Tipo { get; set; }
        public bool Inativo { get; set; }
    }
}
