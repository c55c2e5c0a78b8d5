/*
 * Carries the input for creating a Pessoa on top of CreateDtoBase: Nome, Apelido, an optional
 * Email, IdUsuario, an Inativo flag and a required list of PessoaModuloDto entries. It states the
 * data-annotation limits for those inputs. Its text, hash and equality members each chain to the
 * base first and then cover these fields in declaration order.
 */
using Radar.API.Model.Core.Dto;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.Pessoa;

public record CreatePessoaDto : CreateDtoBase
{
    /// <summary>
    /// Required rejects null and, by default, empty or whitespace strings; 42 is the longest Nome
    /// accepted.
    /// </summary>
    [Required]
    [MaxLength(42)]
    public string Nome { get; set; }


    [Required]
    [MaxLength(64)]
    public string Apelido { get; set; }


    [MaxLength(64)]
    public string Email { get; set; }


    public string IdUsuario { get; set; }
    public bool Inativo { get; set; }


    /// <summary>
    /// Required only checks that the list is present, so an empty list passes validation.
    /// </summary>
    [Required]
    public List<PessoaModuloDto> Modulos { get; set; }


    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append("CreatePessoaDto");
        sb.Append(" { ");
        // PrintMembers below always returns true, so the output always has a space before the
        // closing brace.
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }
        sb.Append('}');
        return sb.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
        // The separator is added only when the base wrote members, so the text never starts with a
        // stray comma.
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
        // Each step multiplies the running value by -1521134295 and adds the next field's hash,
        // and overflow wraps in the default unchecked context. Null strings hash through
        // EqualityComparer without throwing.
        return ((((((((base.GetHashCode() * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(this.Nome)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.Apelido)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.Email)) * -1521134295) + EqualityComparer<string?>.Default.GetHashCode(this.IdUsuario)) * -1521134295 + this.Inativo.GetHashCode()) * -1521134295 + EqualityComparer<List<PessoaModuloDto>?>.Default.GetHashCode(this.Modulos);
    }

    public virtual bool Equals(CreatePessoaDto? other)
    {
        // For a List, == compares references, so two DTOs with separate lists holding the same
        // items are not equal; this matches the reference-based list hash above.
        return (object)this == other || base.Equals(other) && this.Nome == other.Nome && this.Apelido == other.Apelido && this.Email == other.Email && this.IdUsuario == other.IdUsuario && this.Inativo == other.Inativo && this.Modulos == other.Modulos;
    }
}
