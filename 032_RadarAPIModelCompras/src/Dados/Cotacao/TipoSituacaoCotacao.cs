/*
 * Lists the quotation states, numbered NaoIniciada 1 to ParcialmenteEncerrada 6; the value 0 is
 * unnamed.
 */
namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public enum TipoSituacaoCotacao
    {
        NaoIniciada = 1,
        EmAndamento,
        Encerrada,
        Interrompida,
        Cotada,
        ParcialmenteEncerrada
    }
}
