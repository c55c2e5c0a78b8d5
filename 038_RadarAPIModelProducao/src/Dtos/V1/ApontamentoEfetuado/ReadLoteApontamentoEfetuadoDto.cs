/*
 * Lot details for an entry; the validity days and both dates are stored separately, with nothing
 * here linking them.
 */
using System;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;

public record ReadLoteApontamentoEfetuadoDto
{
    public string Numero { get; set; } = null!;
    public uint NumeroDiasValidade { get; set; }
    public DateOnly DataFabricacao { get; set; }
    public DateOnly DataValidade { get; set; }
}
