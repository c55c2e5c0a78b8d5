/*
 * Matches TipoSituacaoCotacao member for member with values 1–6, so a numeric cast keeps the same
 * name.
 */
namespace Radar.API.Model.Compras.Dtos.V1.Cotacao
{
    public enum TipoSituacaoCotacaoDto
    {
        NaoIniciada = 1,
        EmAndamento,
        Encerrada,
        Interrompida,
        Cotada,
        ParcialmenteEncerrada
    }
}
