/*
 * Describes a filter for product sale price tables by code, name and active/inactive situation, on
 * top of the shared filter base record. Its text, hashing, equality and copying are written by
 * hand. Each chains to the base and then handles Codigo, Nome and Situacao, so these three must
 * stay in step across all four members.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Radar.API.Model.Empresarial.Dtos.V1.TabelaPrecoVendaProduto
{
    public record TabelaPrecoVendaProdutoFiltroDto : FiltroDtoBase
    {
        [MaxLength(10)]
        public string? Codigo { get; set; }

        [MaxLength(50)]
        public string? Nome { get; set; }

        public FiltroAtivoInativoDto Situacao { get; set; }

        #region Métodos de compatibilidade com record

        /// <summary>
        /// Situacao is appended through its ToString, so it prints in its own text form; whether a
        /// leading separator is added depends on the base's return value.
        /// </summary>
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
            builder.Append(", Situacao = ");
            builder.Append(this.Situacao.ToString());
            return true;
        }

        public override int GetHashCode()
            => ((((base.GetHashCode() * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(Codigo)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Nome)) * -1521134295 + EqualityComparer<FiltroAtivoInativoDto>.Default.GetHashCode(Situacao));

        /// <summary>
        /// The same reference returns true immediately; otherwise base equality is checked before
        /// the three properties, and Situacao is compared with its default equality comparer.
        /// </summary>
        public virtual bool Equals(TabelaPrecoVendaProdutoFiltroDto? other)
            => (object)this == other
                || (base.Equals(other)
                 && EqualityComparer<string?>.Default.Equals(Codigo, other.Codigo)
                 &&EqualityComparer<string?>.Default.Equals(Nome, other.Nome)
                 &&EqualityComparer<FiltroAtivoInativoDto>.Default.Equals(Situacao, other.Situacao));

        protected TabelaPrecoVendaProdutoFiltroDto(TabelaPrecoVendaProdutoFiltroDto original)
            : base(original)
        {
            Codigo = original.Codigo;
            Nome = original.Nome;
            Situacao = original.Situacao;
        }

        public TabelaPrecoVendaProdutoFiltroDto()
        {
        }

        #endregion
    }
}
