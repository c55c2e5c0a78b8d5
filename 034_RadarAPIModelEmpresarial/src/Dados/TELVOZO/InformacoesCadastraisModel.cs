/*
 * A mutable record of personal registration data. Unset string properties are null, and unset enum
 * properties hold whichever member has the value zero.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
    public record InformacoesCadastraisModel
    {
        public string RG { get; set; }
        public string OrgaoEmissor { get; set; }
        public string UF { get; set; }
        public TipoICMS TipoICMS { get; set; }
        public string InscricaoEstadualProdutor { get; set; }
        public TipoSexo Sexo { get; set; }
        public TipoEstadoCivil EstadoCivil { get; set; }
        /// <summary>
        /// DateOnly is a non-nullable value type, so an unset value reads as DateOnly.MinValue
        /// rather than null.
        /// </summary>
        public DateOnly DataNascimento { get; set; }
        public string NomePai { get; set; }
        public string NomeMae { get; set; }
        public string Naturalidade { get; set; }
        public TipoNacionalidade Nacionalidade { get; set; }
        public string PaisOrigem { get; set; }
        public string NumeroPIS { get; set; }

    }
}
