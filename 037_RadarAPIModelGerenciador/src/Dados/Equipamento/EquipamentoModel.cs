/*
 * Stores a piece of equipment with code, name, classification, serial number and an inactive flag.
 * Brand, model, type, defect and client are referenced only by identifier strings, not nested
 * objects, so nothing here loads them.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Equipamento
{
    public class EquipamentoModel : WKBaseParaDados
    {
        public string Codigo { get; set; }

        public string Nome { get; set; }

        public string Classificacao { get; set; }
        public TipoClassificacao TipoClassificacao { get; set; }

        public string NumeroSerie { get; set; }
        public string IdMarca { get; set; }
        public string IdModelo { get; set; }
        public string IdTipo { get; set; }
        public string IdDefeito { get; set; }
        public string IdCliente { get; set; }
        public bool Inativo { get; set; }
    }
}
