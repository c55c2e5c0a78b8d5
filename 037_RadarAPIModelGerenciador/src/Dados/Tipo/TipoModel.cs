/*
 * Tipo record data: nullable code, name and the string id of its Modelo, plus an inactive flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Tipo
{
    public class TipoModel : WKBaseParaDados
    {
        public string? Codigo { get; set; }
        public string? Nome { get; set; }
        public string? IdModelo { get; set; }
        public bool Inativo { get; set; }
    }
}
