/*
 * Defines a two-member enum with fixed values 1 and 2.
 */
namespace Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;

public enum TipoFretePorContaOrdemCompra
{
    Emitente = 1,
    Destinatario = 2
}
