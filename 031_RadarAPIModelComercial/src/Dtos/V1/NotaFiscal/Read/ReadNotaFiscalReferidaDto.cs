/*
 * Refers to another invoice by ChaveAcesso, with an optional, nullable ModuloChaveAcesso enum.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

public record ReadNotaFiscalReferidaDto
{
    public ModuloChaveAcessoNFOrigemDto? ModuloChaveAcesso { get; set; }

    public string ChaveAcesso { get; set; }
}
