/*
 * Describes one deduction applied to a tax base, pairing an INSS deduction kind with a
 * description, a percentage and an amount.
 */
using System.Runtime.Serialization;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaItemTributoDeducaoBaseCalculo
{
    [DataMember(Order = 1)] public TipoDeducaoInss DeducaoInss { get; set; }
    [DataMember(Order = 2)] public string? Descricao { get; set; }
    [DataMember(Order = 3)] public double Percentual { get; set; }
    [DataMember(Order = 4)] public double Valor { get; set; }
}
