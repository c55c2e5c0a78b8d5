/*
 * Read-side record for a driver, extending ReadDtoBase and linked by MapOf to
 * Dados.Motorista.MotoristaModel, with nested Rg and Cnh records.
 */
using Radar.API.Model.Core.Attributes.Ordination;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Business;

namespace Radar.API.Model.Empresarial.Dtos.V1.Motorista
{
    [MapOf(typeof(Dados.Motorista.MotoristaModel))]
    public record ReadMotoristaDto : ReadDtoBase
    {
        [OrdinationField("codigo")]
        public string? Codigo { get; set; }

        /// <summary>
        /// default! only silences the nullable warning, so these strings stay null until assigned.
        /// </summary>
        public string Nome { get; set; } = default!;
        public string? Email { get; set; }
        public string Cpf { get; set; } = default!;
        public string DddTelefone { get; set; } = default!;
        public string Telefone { get; set; } = default!;

        [OrdinationField("idVeiculo")]
        public string? IdVeiculo { get; set; }

        /// <summary>
        /// The key "rg.numero" is a dotted path to Numero inside the nested Rg record.
        /// </summary>
        [OrdinationField("rg.numero")]
        public ReadMotoristaRgDto Rg { get; set; } = default!;
        public ReadMotoristaCnhDto Cnh { get; set; } = default!;
        public bool Inativo { get; set; }
    }
}
