/*
 * Modelo record data: nullable code, name and Marca id as strings, plus an inactive flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Modelo
{
    public class ModeloModel : WKBaseParaDados
    {
        public string? Codigo { get; set; }
        public string? Nome { get; set; }
        public string? IdMarca { get; set; }
        public bool Inativo { get; set; }
    }
}
