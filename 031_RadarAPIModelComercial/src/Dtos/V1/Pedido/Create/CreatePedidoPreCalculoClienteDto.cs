/*
 * Describes tax-relevant traits of an unregistered customer, nested as ClienteNaoCadastrado in the
 * pre-calculation request; its properties carry no validation attributes.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoPreCalculoClienteDto
{
    public bool ContribuinteIcms { get; set; }
    public bool OptanteSimples { get; set; }
    public bool PossuiSuframa { get; set; }
    
    public TipoPessoaDto TipoPessoa { get; set; }
    public string? IdMunicipio { get; set; }
    public string? IdEstado { get; set; }
}
