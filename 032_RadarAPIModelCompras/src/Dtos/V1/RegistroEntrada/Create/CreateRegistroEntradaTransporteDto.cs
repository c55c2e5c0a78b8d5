/*
 * Carries the transport data for creating an entry record: who pays the freight, the route type, a
 * carrier id, an optional cargo volume and an optional list of vehicles.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaTransporteDto
{
    /// <summary>
    /// Null passes this 15-character limit, because MaxLength only checks values that are present.
    /// </summary>
    [MaxLength(15)]
    public string? NumeroConhecimentoTransporte { get; set; }

    public string? IdTransportadora { get; set; }

    public TipoFretePorContaDto FretePorConta { get; set; }

    public TipoViaTransporteDto ViaTransporte { get; set; }

    public CreateRegistroEntradaTransporteVolumeDto? Volume { get; set; }

    /// <summary>
    /// Nullable, so a request may leave out vehicles; each listed vehicle enforces its own field
    /// limits.
    /// </summary>
    public List<CreateRegistroEntradaTransporteVeiculoDto>? Veiculos { get; set; }
} 
