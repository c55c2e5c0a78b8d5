/*
 * One seller or representative of an invoice, given only by Id.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalVendedorRepresentanteDto
{
    public string Id { get; set; }
}
