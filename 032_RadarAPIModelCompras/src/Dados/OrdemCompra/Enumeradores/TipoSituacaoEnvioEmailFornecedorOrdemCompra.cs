/*
 * Vazio is 0 here, so an unset field reads as Vazio.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores
{
    public enum TipoSituacaoEnvioEmailFornecedorOrdemCompra
    {
        Vazio = 0,
        Pendente = 1,
        Enviado = 2
    }
}
