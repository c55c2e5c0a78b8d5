/*
 * Identifies one interested party and whether it may maintain the record.
 */
namespace Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Create;

public record CreateInteressadoDto
{
    public string Id { get; set; }
    public bool PermitirManutencaoRegistro { get; set; }
}
