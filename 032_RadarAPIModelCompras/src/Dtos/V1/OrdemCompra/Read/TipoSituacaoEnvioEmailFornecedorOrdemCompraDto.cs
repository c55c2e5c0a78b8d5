/*
 * Matches TipoSituacaoEnvioEmailFornecedorOrdemCompra; Vazio 0 is the default value.
 */
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read
{
    public enum TipoSituacaoEnvioEmailFornecedorOrdemCompraDto
    {
        Vazio = 0,
        Pendente = 1,
        Enviado = 2
    }
}
