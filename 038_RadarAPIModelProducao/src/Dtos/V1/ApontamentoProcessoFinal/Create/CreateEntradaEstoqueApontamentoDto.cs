/*
 * Carries the optional stock-entry part of a final-process entry: a destination location id, an
 * optional lot and a volume limited to 35 characters. Printing, equality, hashing and copying are
 * written out by hand over these three properties and EqualityContract. Because of
 * EqualityContract, instances of different derived types never compare equal.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;

public record CreateEntradaEstoqueApontamentoDto
{
    public string? IdLocalDestino { get; set; }
    public CreateLoteEntradaEstoqueApontamentoDto? Lote { get; set; }
    [MaxLength(35)]
    public string? Volume { get; set; }

    public override string ToString()
    {
        var builder = new StringBuilder();
        builder.Append("CreateEntradaEstoqueApontamentoDto");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException instead of overflowing the stack when
        // printing recurses deeply through nested records such as Lote.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("IdLocalDestino = ");
        builder.Append((object?) IdLocalDestino);
        builder.Append(", Lote = ");
        builder.Append((object?) Lote);
        builder.Append(", Volume = ");
        builder.Append((object?) Volume);
        return true;
    }

    public override int GetHashCode()
    {
        // Starts from the runtime type's hash so that derived types differ, then folds in each
        // property with -1521134295; null members add 0.
        return ((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<string>.Default
                        .GetHashCode(IdLocalDestino!)) * -1521134295 + EqualityComparer<CreateLoteEntradaEstoqueApontamentoDto?>
                        .Default.GetHashCode(Lote!)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Volume!);
    }

    public virtual bool Equals(CreateEntradaEstoqueApontamentoDto? other)
    {
        // The EqualityContract check makes a derived instance unequal to a base instance even when
        // every property matches. Lote compares through its own record equality, by value.
        return ((object) this == other) || ((object?) other != null && EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(IdLocalDestino, other.IdLocalDestino) && EqualityComparer<CreateLoteEntradaEstoqueApontamentoDto?>.Default.Equals(Lote, other.Lote) && EqualityComparer<string>.Default.Equals(Volume, other.Volume));
    }

    /// <summary>
    /// Shallow copy for with-expressions: the copy and the original share the same Lote instance.
    /// </summary>
    protected CreateEntradaEstoqueApontamentoDto(CreateEntradaEstoqueApontamentoDto original)
    {
        IdLocalDestino = original.IdLocalDestino;
        Lote = original.Lote;
        Volume = original.Volume;
    }

    public CreateEntradaEstoqueApontamentoDto()
    {
    }
}
