/*
 * Document status filter over ushort: 0 takes all documents, 1 only active ones.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Documento
{
    public enum TipoSituacaoDocumentoDto : ushort
    {
        Todos = 0,
        Ativos = 1
    }
}
