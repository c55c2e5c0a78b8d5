/*
 * Mutable record holding one work link's employer, job, contact, dates, income share and link
 * type, compared by value across all properties.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO;

public record LabutaModel
{
    public double ParticipacaoRenda { get; set; }
    public string? IdTELVOZOLabuta { get; set; }
    public DateOnly DataAdmissao { get; set; }
    /// <summary>
    /// Not nullable, so an unset dismissal date stays DateOnly.MinValue rather than null.
    /// </summary>
    public DateOnly DataDemissao { get; set; }
    public string? NomeLabuta { get; set; }
    public string? Cargo { get; set; }
    public string? CNPJ { get; set; }
    public string? Telefone { get; set; }
    public string? DDD { get; set; }
    public TipoVinculoLabuta Vinculo { get; set; }
    public bool Responsavel { get; set; }
}
