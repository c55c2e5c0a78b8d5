/*
 * Holds filter values for order tracking flows: code, description and an active/inactive state, on
 * top of the base filter fields. It replaces the record's generated text form. ToString wraps the
 * output in the type name and braces, and PrintMembers fills in the members, starting with
 * whatever the base record prints.
 */
using System.Text;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoFluxo.Read;

/// <summary>
/// Filtro parametros respostas de acompanhamento pedido fluxo
/// </summary>
public record AcompanhamentoPedidoFluxoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Codigo
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição da situação
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Situação
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }
    
    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();

        builder.Append("AcompanhamentoPedidoFluxoFiltroDto");
        builder.Append(" { ");
        // PrintMembers here always returns true, so a space always comes before the closing brace.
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
        // The comma is added only when the base record reports that it wrote members, so an empty
        // base gives no leading separator.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append("Codigo = ");
        builder.Append((object)this.Codigo);
        builder.Append(", Descricao = ");
        builder.Append((object)this.Descricao);
        builder.Append(", Situacao = ");
        // Situacao is formatted with its own ToString rather than being cast to object, so it must
        // be set before this runs.
        builder.Append(this.Situacao.ToString());

        return true;
    }
}
