/*
 * Holds two identifier lists, both null until assigned; no other behavior.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
    public class DetalhesModel
    {
        public List<string> IdRepresentantes {  get; set; }
        public List<string> IdVendedores {  get; set; }
    }
}
