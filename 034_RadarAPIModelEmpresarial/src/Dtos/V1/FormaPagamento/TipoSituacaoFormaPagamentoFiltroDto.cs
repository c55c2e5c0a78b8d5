/*
 * Payment form status filter over ushort: 0 takes all forms, 1 only active ones.
 */
using System.Reflection.Metadata.Ecma335;

namespace Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento
{
    public enum TipoSituacaoFormaPagamentoFiltroDto : ushort
    {
        Todos = 0,
        Ativos = 1
    }
}
