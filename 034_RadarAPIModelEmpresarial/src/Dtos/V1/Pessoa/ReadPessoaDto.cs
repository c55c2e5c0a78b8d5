/*
 * Describes a Pessoa as returned to callers, on top of ReadDtoBase. It has the same fields as the
 * create input, but all are nullable and none is marked Required. The MaxLength attributes only
 * take effect where this object is validated. Text, hash and equality chain to the base and then
 * walk Nome, Apelido, Email, IdUsuario, Inativo and Modulos in that order.
 */
using Radar.API.Model.Core.Dto;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.Pessoa;

public record ReadPessoaDto : ReadDtoBase
{
    [MaxLength(42)]
    public string? Nome { get; set; }


    [MaxLength(64)]
    public string? Apelido { get; set; }


    [MaxLength(64)]
    public string? Email { get; set; }
    public string? IdUsuario { get; set; }
    public bool Inativo { get; set; }
    /// <summary>
    /// Unlike in the create input, this list is nullable, so a result may carry no modules;
    /// appending a null object in PrintMembers writes nothing.
    /// </summary>
    public List<PessoaModuloDto>? Modulos { get; set; }
    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append("ReadPessoaDto");
        sb.Append(" { ");
        // PrintMembers always returns true, so a space always comes before the closing brace.
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }
        sb.Append('}');
        return sb.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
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
        builder.Append(", Inativo = ");
        builder.Append(this.Inativo.ToString());
        builder.Append(", Modulos = ");
        builder.Append((object?)this.Modulos);
        return true;
    }

    public override int GetHashCode()
    {
        // This hash must stay in step with Equals: if the fields Equals compares change but this
        // does not, hashed lookups break.
        return ((((((((base.GetHashCode() * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(this.Nome)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.Apelido)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.Email)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.IdUsuario)) * -1521134295 + this.Inativo.GetHashCode()) * -1521134295 + EqualityComparer<List<PessoaModuloDto>?>.Default.GetHashCode(this.Modulos);
    }

    public virtual bool Equals(ReadPessoaDto? other)
    {
        // The base check runs before any field comparison. Modulos is matched by reference, not by
        // content.
        return (object)this == other || base.Equals(other) && this.Nome == other.Nome && this.Apelido == other.Apelido && this.Email == other.Email && this.IdUsuario == other.IdUsuario && this.Inativo == other.Inativo && this.Modulos == other.Modulos;
    }
}
