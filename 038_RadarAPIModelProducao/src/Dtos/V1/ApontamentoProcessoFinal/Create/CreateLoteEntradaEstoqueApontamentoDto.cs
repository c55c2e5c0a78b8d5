/*
 * Describes a produced lot: an optional number of at most 35 characters plus manufacturing and
 * expiry dates. It hand-writes the same printing, equality, hashing and copying members as the
 * stock-entry record, here over the three properties and the runtime type.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;

public record CreateLoteEntradaEstoqueApontamentoDto
{
    [MaxLength(35)]
    public string? Numero { get; set; }
    /// <summary>
    /// An omitted date stays DateOnly.MinValue. Nothing here checks that DataValidade is not before
    /// DataFabricacao.
    /// </summary>
    public DateOnly DataFabricacao { get; set; }
    public DateOnly DataValidade { get; set; }

    public override string ToString()
    {
        var builder = new StringBuilder();
        builder.Append("CreateLoteEntradaEstoqueApontamentoDto");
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
        // Guards against stack exhaustion when this record is printed as part of a deeper chain,
        // such as from the stock-entry DTO.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("Numero = ");
        builder.Append((object?) Numero);
        builder.Append(", DataFabricacao = ");
        builder.Append(DataFabricacao.ToString());
        builder.Append(", DataValidade = ");
        builder.Append(DataValidade.ToString());
        return true;
    }

    public override int GetHashCode()
    {
        // Mixes the runtime-type hash with Numero, which adds 0 when null, and with both dates,
        // each step multiplied by -1521134295.
        return ((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<string>.Default
                        .GetHashCode(Numero!)) * -1521134295 + EqualityComparer<DateOnly>.Default.GetHashCode(DataFabricacao)) *
               -1521134295 + EqualityComparer<DateOnly>.Default.GetHashCode(DataValidade);
    }

    public virtual bool Equals(CreateLoteEntradaEstoqueApontamentoDto? other)
    {
        // All three properties must match and the runtime types must be identical. DateOnly
        // compares by day number, so two lots with the same number and dates are equal.
        return ((object) this == other) || ((object?) other != null && EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(Numero, other.Numero) && EqualityComparer<DateOnly>.Default.Equals(DataFabricacao, other.DataFabricacao) && EqualityComparer<DateOnly>.Default.Equals(DataValidade, other.DataValidade));
    }

    /// <summary>
    /// All members are strings or value types, so the copy made for a with-expression shares no
    /// mutable state with the original.
    /// </summary>
    protected CreateLoteEntradaEstoqueApontamentoDto(CreateLoteEntradaEstoqueApontamentoDto original)
    {
        Numero = original.Numero;
        DataFabricacao = original.DataFabricacao;
        DataValidade = original.DataValidade;
    }

    public CreateLoteEntradaEstoqueApontamentoDto()
    {
    }
}
