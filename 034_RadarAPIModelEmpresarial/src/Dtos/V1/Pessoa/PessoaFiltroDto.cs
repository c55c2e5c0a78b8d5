/*
 * Holds optional criteria for searching Pessoa records by Nome, Apelido, Email, IdUsuario and a
 * FiltroAtivoInativoDto Situacao, on top of FiltroDtoBase. The length limits match the create
 * input, but nothing is required, so any field may be left null. Text, hash and equality chain to
 * the base and then cover these five properties in declaration order.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.Pessoa;
public record PessoaFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// MaxLength treats null as valid, so an absent Nome passes; only a supplied value longer than
    /// 42 characters fails.
    /// </summary>
    [MaxLength(42)]
    public string? Nome { get; set; }


    [MaxLength(64)]
    public string? Apelido { get; set; }


    [MaxLength(64)]
    public string? Email { get; set; }

    public string? IdUsuario { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }

    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append("PessoaFiltroDto");
        sb.Append(" { ");
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }
        sb.Append('}');
        return sb.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
        // A comma is written only if the base wrote members.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("Nome = ");
        builder.Append((object?)this.Nome);
        builder.Append(", Apelido = ");
        builder.Append((object?)this.Apelido);
        builder.Append(", Email = ");
        builder.Append((object?)this.Email);
        builder.Append(", IdUsuario = ");
        builder.Append((object?)this.IdUsuario);
        builder.Append(", Situacao = ");
        // Situacao is appended through its own ToString rather than the object overload used for
        // the strings.
        builder.Append(this.Situacao.ToString());
        return true;
    }

    public override int GetHashCode()
    {
        // This uses the same multiply-and-add chain as the other DTOs, with Situacao hashed last
        // through its default comparer.
        return (((((((base.GetHashCode() * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(this.Nome)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.Apelido)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.Email)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.IdUsuario)) * -1521134295 + EqualityComparer<FiltroAtivoInativoDto>.Default.GetHashCode(this.Situacao);
    }

    public virtual bool Equals(PessoaFiltroDto? other)
    {
        // Situacao goes through EqualityComparer default, so its own Equals decides; the strings
        // compare by value with ==.
        return (object)this == other || base.Equals(other) && this.Nome == other.Nome && this.Apelido == other.Apelido && this.Email == other.Email && this.IdUsuario == other.IdUsuario && EqualityComparer<FiltroAtivoInativoDto>.Default.Equals(this.Situacao, other.Situacao);
    }
}
