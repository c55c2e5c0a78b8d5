namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Cliente não cadastrado informado no pré-cálculo: só o que pesa nos tributos.
/// </summary>
public class PedidoPreCalculoCliente
{
    public bool ContribuinteIcms { get; set; }
    public bool OptanteSimples { get; set; }
    public bool PossuiSuframa { get; set; }
    public TipoPessoa TipoPessoa { get; set; }
    public string IdMunicipio { get; set; }
    public string IdEstado { get; set; }
}
