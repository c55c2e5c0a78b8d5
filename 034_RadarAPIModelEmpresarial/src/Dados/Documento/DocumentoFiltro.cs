/*
 * Document search criteria by module, branch, code, description, species and series. The status
 * filter uses TipoSituacaoDocumento, which is not a plain flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Documento;

public class DocumentoFiltro : WKBaseFiltro
{
    public ModuloDocumento Modulos { get; set; }
    public string? IdFilial { get; set; }
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public string? Especie { get; set; }
    public string? Serie { get; set; }
    public TipoSituacaoDocumento Situacao { get; set; }
}
