/*
 * Carries XML text as a single string for an Nfe import.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create
{
    public record CreateImportacaoNfeXmlDto
    {
        public string Xml { get; set; }
    }
}
