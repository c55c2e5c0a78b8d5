/*
 * Holds the optional code, name and description used to filter service lookups, extending the
 * shared filter base record. Its record members (text, hash, equality and copy) are written by
 * hand, and each chains to the base before covering the same three properties in order.
 */
using Radar.API.Model.Core.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Radar.API.Model.Empresarial.Dtos.V1.Servico
{
    public record ServicoFiltroDto : FiltroDtoBase
    {
        [MaxLength(20)]
        public string? Codigo { get; set; }

        [MaxLength(50)]
        public string? Nome { get; set; }

        [MaxLength(250)]
        public string? Descricao { get; set; }

        #region Métodos de compatibilidade com record

        protected override bool PrintMembers(System.Text.StringBuilder builder)
        {
            if (base.PrintMembers(builder))
            {
                builder.Append(", ");
            }
            builder.Append("Codigo = ");
            builder.Append(this.Codigo);
            builder.Append(", Nome = ");
            builder.Append(this.Nome);
            builder.Append(", Descricao = ");
            builder.Append(this.Descricao);
            return true;
        }

        /// <summary>
        /// Runs three multiply-and-add rounds over the base hash. With all three fields null, the
        /// result is ((b*k)*k)*k with k = -1521134295, wrapping on overflow in the default
        /// unchecked context.
        /// </summary>
        public override int GetHashCode()
            => (((base.GetHashCode() * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Codigo)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Nome)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Descricao));

        public virtual bool Equals(ServicoFiltroDto? other)
            => (object)this == other
                || (base.Equals(other)
                 && EqualityComparer<string?>.Default.Equals(Codigo, other.Codigo)
                 && EqualityComparer<string?>.Default.Equals(Nome, other.Nome)
                 && EqualityComparer<string?>.Default.Equals(Descricao, other.Descricao));

        /// <summary>
        /// Copies the three filter strings after the base copy; a with expression on a filter goes
        /// through here.
        /// </summary>
        protected ServicoFiltroDto(ServicoFiltroDto original)
            : base(original)
        {
            Codigo = original.Codigo;
            Nome = original.Nome;
            Descricao = original.Descricao;
        }

        public ServicoFiltroDto()
        {
        }

        #endregion
    }
}
