/*
 * Pairs an account id with a percentage, holding no logic or validation.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal;

public record ImportacaoNfeGerencial
{
    public string IdConta { get; set; } = null!;
    public double Percentual { get; set; }
}
