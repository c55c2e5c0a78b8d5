/*
 * Carries a service as returned by the API: code, type, classification, name, sale price,
 * unit-of-measure id, description, decimal-place settings and an optional complement, on top of
 * the shared read base record. Its record members are written out by hand. PrintMembers,
 * GetHashCode, Equals and the copy constructor each chain to the base first and then handle the
 * same ten properties in the same order, so a new property must be added to all four.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Servico
{
    public record ReadServicoDto : ReadDtoBaseRalviRia
    {
        /// <summary>
        /// MaxLength here and on the other strings is metadata for DataAnnotations validation; the
        /// setter itself accepts a string of any length.
        /// </summary>
        [MaxLength(20)]
        public string? Codigo { get; set; }

        public ServicoTipoDto Tipo { get; set; }

        [MaxLength(30)]
        public string? Classificacao { get; set; }

        [MaxLength(50)]
        public string? Nome { get; set; }

        public double PrecoVenda { get; set; }

        public string? IdUnidadeMedida { get; set; }

        [MaxLength(250)]
        public string? Descricao { get; set; }

        public CasasDecimaisProdutoServicoDto CasasDecimaisPrecoVenda { get; set; }

        public CasasDecimaisProdutoServicoDto CasasDecimaisValorUnitarioCompras { get; set; }

        public ReadServicoComplementoDto? Complemento { get; set; }

        #region Métodos de compatibilidade com record

        /// <summary>
        /// Builds the member list for the record's ToString. A separator is added only when the
        /// base reports that it wrote something, and true is always returned so a derived record
        /// adds its own separator. A null string appends nothing, so a service with no code prints
        /// as "Codigo = , Tipo = ...".
        /// </summary>
        protected override bool PrintMembers(System.Text.StringBuilder builder)
        {
            if (base.PrintMembers(builder))
            {
                builder.Append(", ");
            }
            builder.Append("Codigo = ");
            builder.Append(this.Codigo);
            builder.Append(", Tipo = ");
            builder.Append(this.Tipo.ToString());
            builder.Append(", Classificacao = ");
            builder.Append(this.Classificacao);
            builder.Append(", Nome = ");
            builder.Append(this.Nome);
            builder.Append(", PrecoVenda = ");
            builder.Append(this.PrecoVenda.ToString());
            builder.Append(", IdUnidadeMedida = ");
            builder.Append(this.IdUnidadeMedida);
            builder.Append(", Descricao = ");
            builder.Append(this.Descricao);
            builder.Append(", CasasDecimaisPrecoVenda = ");
            builder.Append(this.CasasDecimaisPrecoVenda.ToString());
            builder.Append(", CasasDecimaisValorUnitarioCompras = ");
            builder.Append(this.CasasDecimaisValorUnitarioCompras.ToString());
            builder.Append(", Complemento = ");
            builder.Append(this.Complemento);
            return true;
        }

        /// <summary>
        /// Folds the base hash and each property's hash by multiplying by a constant and adding;
        /// the products wrap on overflow in the default unchecked context. Null strings contribute
        /// 0 through EqualityComparer.Default. The members hashed here must match those compared in
        /// Equals, or equal objects could hash differently.
        /// </summary>
        public override int GetHashCode()
            => ((((((((((base.GetHashCode() * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Codigo)) * -1521134295 + EqualityComparer<ServicoTipoDto>.Default.GetHashCode(Tipo)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Classificacao)) 
                * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Nome)) * -1521134295 + EqualityComparer<double>.Default.GetHashCode(PrecoVenda)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(IdUnidadeMedida))
                * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Descricao)) * -1521134295 + EqualityComparer<CasasDecimaisProdutoServicoDto>.Default.GetHashCode(CasasDecimaisPrecoVenda)) * -1521134295 + EqualityComparer<CasasDecimaisProdutoServicoDto>.Default.GetHashCode(CasasDecimaisValorUnitarioCompras)) * -1521134295 + EqualityComparer<ReadServicoComplementoDto?>.Default.GetHashCode(Complemento));

        /// <summary>
        /// Returns true at once for the same reference; otherwise the base must agree before any
        /// property of other is read. The price goes through double.Equals, so two NaN prices
        /// compare equal.
        /// </summary>
        public virtual bool Equals(ReadServicoDto? other)
            => (object)this == other
                || (base.Equals(other)
                 && EqualityComparer<string?>.Default.Equals(Codigo, other.Codigo)
                 && EqualityComparer<ServicoTipoDto>.Default.Equals(Tipo, other.Tipo)
                 && EqualityComparer<string?>.Default.Equals(Classificacao, other.Classificacao)
                 && EqualityComparer<string?>.Default.Equals(Nome, other.Nome)
                 && EqualityComparer<double>.Default.Equals(PrecoVenda, other.PrecoVenda)
                 && EqualityComparer<string?>.Default.Equals(IdUnidadeMedida, other.IdUnidadeMedida)
                 && EqualityComparer<string?>.Default.Equals(Descricao, other.Descricao)
                 && EqualityComparer<CasasDecimaisProdutoServicoDto>.Default.Equals(CasasDecimaisPrecoVenda, other.CasasDecimaisPrecoVenda)
                 && EqualityComparer<CasasDecimaisProdutoServicoDto>.Default.Equals(CasasDecimaisValorUnitarioCompras, other.CasasDecimaisValorUnitarioCompras)
                 && EqualityComparer<ReadServicoComplementoDto?>.Default.Equals(Complemento, other.Complemento));

        /// <summary>
        /// Runs when the record is cloned, as in a with expression. Each member is assigned as-is,
        /// so any member left out here would keep its default in the copy.
        /// </summary>
        protected ReadServicoDto(ReadServicoDto original)
            : base(original)
        {
            Codigo = original.Codigo;
            Tipo = original.Tipo;
            Classificacao = original.Classificacao;
            Nome = original.Nome;
            PrecoVenda = original.PrecoVenda;
            IdUnidadeMedida = original.IdUnidadeMedida;
            Descricao = original.Descricao;
            CasasDecimaisPrecoVenda = original.CasasDecimaisPrecoVenda;
            CasasDecimaisValorUnitarioCompras = original.CasasDecimaisValorUnitarioCompras;
            Complemento = original.Complemento;
        }

        /// <summary>
        /// Needed because declaring the copy constructor removes the implicit parameterless one;
        /// without it, new ReadServicoDto() would not compile.
        /// </summary>
        public ReadServicoDto()
        {
        }

        #endregion
    }
}
