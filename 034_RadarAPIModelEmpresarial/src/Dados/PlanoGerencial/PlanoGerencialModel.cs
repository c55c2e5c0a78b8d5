/*
 * Record shaped like PlanoContabilModel but without Caracteristicas: Codigo, TipoPlanoGerencial,
 * Classificacao, Nome and an Inativo flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.PlanoGerencial
{
    public class PlanoGerencialModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public TipoPlanoGerencial Tipo { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public bool Inativo { get; set; }
    }
}
