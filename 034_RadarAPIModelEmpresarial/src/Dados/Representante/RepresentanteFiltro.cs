/*
 * Filter for representatives by person type, status, names, code, municipality, state, CPF/CNPJ
 * and a recording date-time range.
 */
namespace Radar.API.Model.Empresarial.Dados.Representante;

public class RepresentanteFiltro : WKBaseFiltro
{
    public TELVOZO.TipoPessoaFiltro TipoPessoa { get; set; }
    public Radar.API.Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
    public string? RazaoSocial { get; set; }
    public string? NomeFantasia { get; set; }
    public string? Codigo { get; set; }
    public string? IdMunicipio { get; set; }
    /// <summary>
    /// MaxLength(2) limits UF to two characters whenever attribute validation runs.
    /// </summary>
    [MaxLength(2)]
    public string? UF { get; set; }
    public TELVOZO.InformacoesExtrasFiltro InformacoesExtras { get; set; }
    /// <summary>
    /// Both bounds are non-nullable, so a bound that is never set holds default(DateTime), which is
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DataHoraGravacaoInicial { get; set; }
    public DateTime DataHoraGravacaoFinal { get; set; }
    public string? CpfCnpj { get; set; }

}
