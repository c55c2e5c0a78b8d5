/*
 * Domain criteria for searching accounting entries, filled from LancamentoContabilFiltroDto by
 * ProfileLancamentoContabil. Ids, dates and documents come as Inicial/Final pairs.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Types;

namespace Radar.API.Model.Contabil.Dados.LancamentoContabil;

public class LancamentoContabilFiltro : WKBaseFiltro
{
    public string IdInicial { get; set; }
    public string IdFinal { get; set; }
    public string IdFilial { get; set; }
    public string IdContaContabil { get; set; }
    public string IdHistorico { get; set; }
    public string Complemento { get; set; }
    /// <summary>
    /// DateOnly cannot be null, so an unset date holds DateOnly.MinValue.
    /// </summary>
    public DateOnly DataInicial { get; set; }
    public DateOnly DataFinal { get; set; }
    public long DocumentoInicial { get; set; }
    public long DocumentoFinal { get; set; }
    public bool GrupoHistorico { get; set; }
    public TipoConferido TipoConferido { get; set; }
    /// <summary>
    /// Origem do lançamento: o movimento que o gerou.
    /// </summary>
    public List<MovimentoDmc> OrigemLancamento { get; set; }
}
