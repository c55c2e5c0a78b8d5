/*
 * Carries the criteria for searching clients. It extends WKBaseFiltro with person type, active
 * status, name and code, ids of related records, location, extra information, a recording
 * date-time range and CPF/CNPJ.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Cliente;

public class ClienteFiltro : WKBaseFiltro
{
    public TipoPessoaFiltro TipoPessoa { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
    public string? RazaoSocial { get; set; }
    public string? NomeFantasia { get; set; }
    public string? Codigo { get; set; }
    public string? IdVendedor { get; set; }
    public string? IdRepresentante { get; set; }
    public string? IdMunicipio { get; set; }
    /// <summary>
    /// MaxLength(2) only applies where DataAnnotations validation runs, and a UF longer than two
    /// characters then fails it.
    /// </summary>
    [MaxLength(2)] public string? UF { get; set; }
    public InformacoesExtrasFiltro InformacoesExtras { get; set; }
    /// <summary>
    /// Both range bounds are non-nullable, so an unset bound is DateTime.MinValue.
    /// </summary>
    public DateTime DataHoraGravacaoInicial { get; set; }
    public DateTime DataHoraGravacaoFinal { get; set; }
    public string? CpfCnpj { get; set; }
}
