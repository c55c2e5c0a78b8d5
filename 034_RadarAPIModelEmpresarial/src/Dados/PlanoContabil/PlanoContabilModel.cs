/*
 * Record with Codigo, Tipo, Classificacao, Nome, Caracteristicas and Inativo. Tipo and
 * Caracteristicas use TipoPlanoContabil and CaracteristicasPlanoContabil, which the filter
 * replaces with its own filter types.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.PlanoContabil
{
    public class PlanoContabilModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public TipoPlanoContabil Tipo { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public CaracteristicasPlanoContabil Caracteristicas { get; set; }
        public bool Inativo { get; set; }
    }
}
