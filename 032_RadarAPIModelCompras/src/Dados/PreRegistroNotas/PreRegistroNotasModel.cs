/*
 * Codigo and Descricao stay null until assigned. Tipo starts at its enum's zero value and Inativo
 * starts at false.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Dados.PreRegistroNotas
{
    public class PreRegistroNotasModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string? IdFilial { get; set; }
        public TipoPreRegistroNotas Tipo { get; set; }
        public bool Inativo { get; set; }
    }
}
