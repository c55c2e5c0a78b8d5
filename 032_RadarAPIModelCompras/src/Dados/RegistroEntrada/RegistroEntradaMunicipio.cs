/*
 * Identifies a municipality by state and municipality ids, compared by value as a record.
 */
using System.Runtime.Serialization;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaMunicipio
{
    [DataMember(Order = 1)] public string? IdUf { get; set; }
    [DataMember(Order = 2)] public string? IdMunicipio { get; set; }
}
