/*
 * Document data with the same identifying fields as DocumentoFiltro. Its status is a plain Inativo
 * flag, not the filter's TipoSituacaoDocumento.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Documento;

public class DocumentoModel : WKBaseParaDados
{
    public ModuloDocumento Modulos { get; set; }
    public string? IdFilial { get; set; }
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public string? Especie { get; set; }
    public string? Serie { get; set; }
    public bool Inativo { get; set; }
}
