/*
 * Beneficiary given when creating an order; DataNascimento is a non-nullable DateOnly.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoBeneficiarioDto
{
    public string Nome { get; set; }
    public string Cpf { get; set; }
    public DateOnly DataNascimento { get; set; }
}
