/*
 * Period type: a code and description, an unsigned Intervalo paired with a Periodo increment kind,
 * and the modules it applies to.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoPeriodo;
public class TipoPeriodoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public uint Intervalo { get; set; }
    public TipoIncrementoTipoPeriodo Periodo { get; set; }
    public ModuloTipoPeriodo Modulos { get; set; }
}
