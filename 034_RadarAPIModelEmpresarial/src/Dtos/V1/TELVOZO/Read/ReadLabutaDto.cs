using System;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

/// <summary>
///     Dto de busca do Labuta
/// </summary>
public record ReadLabutaDto
{
    /// <summary>
    ///     Percentual de renda na empresa
    /// </summary>
    public double ParticipacaoRenda { get; set; }

    /// <summary>
    ///     Id do Labuta
    /// </summary>
    public string IdTELVOZOLabuta { get; set; }

    /// <summary>
    ///     Data de admissao
    /// </summary>
    public DateOnly DataAdmissao { get; set; }

    /// <summary>
    ///     Data de demissao
    /// </summary>
    public DateOnly DataDemissao { get; set; }

    /// <summary>
    ///     Nome do Labuta
    /// </summary>
    public string NomeLabuta { get; set; }

    /// <summary>
    ///     Cargo do Labuta
    /// </summary>
    public string Cargo { get; set; }

    /// <summary>
    ///     CNPJ do Labuta
    /// </summary>
    public string CNPJ { get; set; }

    /// <summary>
    ///     Telefone do Labuta
    /// </summary>
    public string Telefone { get; set; }

    /// <summary>
    ///     DDD do Labuta
    /// </summary>
    public string DDD { get; set; }

    /// <summary>
    ///     Vinculo do Labuta
    /// </summary>
    public TipoVinculoLabutaDto Vinculo { get; set; }

    /// <summary>
    ///     Se labuta é responsável
    /// </summary>
    public bool Responsavel { get; set; }
}
