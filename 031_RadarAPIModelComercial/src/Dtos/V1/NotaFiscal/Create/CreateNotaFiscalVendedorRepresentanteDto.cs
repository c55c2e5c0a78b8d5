/*
 * Request data that identifies a seller or representative by a string id.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;
public record CreateNotaFiscalVendedorRepresentanteDto
{
    public string Id { get; set; }
}
