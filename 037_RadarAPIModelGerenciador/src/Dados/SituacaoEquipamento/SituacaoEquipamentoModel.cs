/*
 * SituacaoEquipamento record data on WKBaseParaDados: nullable code and name strings with an
 * inactive flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.SituacaoEquipamento
{
    public class SituacaoEquipamentoModel : WKBaseParaDados
    {
        public string? Codigo { get; set; }
        public string? Nome { get; set; }
        public bool Inativo { get; set; }
    }
}
