/*
 * Holds one form-field definition as a record, so two instances whose five property values all
 * match compare equal.
 */
using Radar.API.Model.Dados.RalviRia;

namespace Radar.API.Model.Empresarial.Dados.CadastroRalviRia {
    public record CampoCadastroRalviRiaModel {

        public uint Ordem { get; set; }

        public string Nome { get; set; }

        public TipoCampo Tipo { get; set; }

        public string IdGrupo { get; set; }

        public bool Obrigatorio { get; set; }

    }
}
