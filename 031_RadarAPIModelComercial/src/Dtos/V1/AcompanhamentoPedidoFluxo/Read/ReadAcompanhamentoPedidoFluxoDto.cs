/*
 * Models a read view of an order tracking flow, with its processes and each process's predecessor
 * ids. ToString and PrintMembers replace the record's generated text form. ToString writes the
 * type name and braces, and PrintMembers lists the base members first and then this record's own.
 */
using System.Text;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoFluxo.Read;

/// <summary>
/// Acompanhamento pedido fluxo
/// </summary>
public record ReadAcompanhamentoPedidoFluxoDto : ReadDtoBase
{
    /// <summary>
    /// Codigo
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Inativo
    /// </summary>
    public bool Inativo { get; set; }

    /// <summary>
    /// Processos
    /// </summary>
    public List<ReadAcompanhamentoPedidoFluxoProcessoDto> Processos { get; set; }
    
    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();

        builder.Append("ReadAcompanhamentoPedidoFluxoDto");
        builder.Append(" { ");
        // PrintMembers always returns true, so the output ends like "Processos = ... }".
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }

        builder.Append('}');

        return builder.ToString();
    }

    /// <inheritdoc />
    protected override bool PrintMembers(StringBuilder builder)
    {
        // The separator is written only when the base record printed something, so no comma leads
        // the list when the base has no members.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append("Codigo = ");
        builder.Append((object)this.Codigo);
        builder.Append(", Descricao = ");
        builder.Append((object)this.Descricao);
        builder.Append(", Inativo = ");
        builder.Append(this.Inativo.ToString());
        builder.Append(", Processos = ");
        // The list is appended as an object, so its own ToString is used. For List<T> that prints
        // the type name, not the processes.
        builder.Append((object)this.Processos);
        
        return true;
    }
}

/// <summary>
/// Processo do acompanhamento pedido fluxo
/// </summary>
public record ReadAcompanhamentoPedidoFluxoProcessoDto
{
    /// <summary>
    /// Id Processo
    /// </summary>
    public string IdProcesso { get; set; }
    
    /// <summary>
    /// Id Predecessores
    /// </summary>
    public List<string> IdPredecessores { get; set; }
}
