/*
 * API read model of a storage location on ReadDtoBaseRalviRia, carrying the same fields as
 * LocalArmazenagemModel but with DTO enums. ToString prints the record layout:
 * "ReadLocalArmazenagemDto { <base members>, Codigo = ..., Inativo = False }". PrintMembers first
 * writes the base members, then a comma, then its own.
 */
using Radar.API.Model.Core.Dto;
using System.Text;

namespace Radar.API.Model.Estoque.Dtos.V1.LocalArmazenagem
{
    public record ReadLocalArmazenagemDto : ReadDtoBaseRalviRia
    {
        public string Codigo { get; set; }
        public string Classificacao { get; set; }
        public string Nome { get; set; }
        public string IdFilial { get; set; }
        public TipoLocalArmazenagemDto Tipo { get; set; }
        public TipoEstocagemDto TipoEstocagem { get; set; }
        public bool Inativo { get; set; }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("ReadLocalArmazenagemDto");
            stringBuilder.Append(" { ");
            if (this.PrintMembers(stringBuilder))
                stringBuilder.Append(' ');
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        protected override bool PrintMembers(StringBuilder builder)
        {
            if (base.PrintMembers(builder))
                builder.Append(", ");
            builder.Append("Codigo = ");
            // Casting to object makes a null code append nothing.
            builder.Append((object)this.Codigo);
            builder.Append(", Classificacao = ");
            builder.Append((object)this.Classificacao);
            builder.Append(", Nome = ");
            builder.Append((object)this.Nome);
            builder.Append(", IdFilial = ");
            builder.Append((object)this.IdFilial);
            builder.Append(", Tipo = ");
            // A value with no member, such as 0, prints as its number, e.g. "Tipo = 0".
            builder.Append(this.Tipo.ToString());
            builder.Append(", TipoEstocagem = ");
            // TipoEstocagemDto has no [Flags], so a combined value such as 3 prints as "3" instead
            // of member names.
            builder.Append(this.TipoEstocagem.ToString());
            builder.Append(", Inativo = ");
            // bool.ToString gives "True" or "False".
            builder.Append(this.Inativo.ToString());
            return true;
        }
    }
}
