/*
 * Holds one allocation line: an account id with a quantity and a value, both double, and no
 * validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;

public record CreateRateioGerencialOrdemCompraDto
{
  public string IdContaGerencial { get; set; }

  public double Quantidade { get; set; }

  public double Valor { get; set; }
}
