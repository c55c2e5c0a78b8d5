/*
 * API filter for storage locations, built on FiltroDtoBase. Unlike the domain filter, storage
 * kinds arrive as an array of values instead of one flag value. ToString and PrintMembers follow
 * the record layout and chain to the base record's members, giving "LocalArmazenagemFiltroDto {
 * <base members>, Codigo = ..., ... }".
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.Text;

namespace Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem
{
    public record LocalArmazenagemFiltroDto : FiltroDtoBase
    {
        public string Codigo { get; set; }
        public string IdFilial { get; set; }
        public TipoLocalArmazenagemDto Tipo { get; set; }
        public TipoEstocagemDto[] TipoEstocagem { get; set; }
        public FiltroAtivoInativoDto Situacao { get; set; }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("LocalArmazenagemFiltroDto");
            stringBuilder.Append(" { ");
            if (this.PrintMembers(stringBuilder))
                stringBuilder.Append(' ');
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        protected override bool PrintMembers(StringBuilder builder)
        {
            // The base returns true when it wrote members, and the comma then separates them from
            // these ones.
            if (base.PrintMembers(builder))
                builder.Append(", ");
            builder.Append("Codigo = ");
            builder.Append((object)this.Codigo);
            builder.Append(", IdFilial = ");
            builder.Append((object)this.IdFilial);
            builder.Append(", Tipo = ");
            builder.Append(this.Tipo.ToString());
            builder.Append(", TipoEstocagem = ");
            // Append(object) calls the array's ToString, which prints the array type name, not the
            // elements.
            builder.Append((object)this.TipoEstocagem);
            builder.Append(", Situacao = ");
            // Enum ToString prints the member name, or the number if no member matches.
            builder.Append(this.Situacao.ToString());
            return true;
        }
    }
}
