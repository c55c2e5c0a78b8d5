using Radar.API.Model.Contabil.Dtos.V1.Read.Enumeradores;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Contabil.Dtos.V1.Read;

/// <summary>
/// Filtro de lançamentos contábeis.
/// </summary>
public record LancamentoContabilFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Chave do lançamento Inicial.
    /// </summary>
    public string IdInicial { get; set; }

    /// <summary>
    /// Chave do lançamento Final.
    /// </summary>
    public string IdFinal { get; set; }

    /// <summary>
    /// Filial do lançamento contábil.
    /// </summary>
    public string IdFilial { get; set; }

    /// <summary>
    /// Conta contábil.
    /// </summary>
    public string IdContaContabil { get; set; }

    /// <summary>
    /// Histórico do lançamento contábil.
    /// </summary>
    public string IdHistorico { get; set; }

    /// <summary>
    /// Complemento do lançamento contábil.
    /// </summary>
    public string Complemento { get; set; }

    /// <summary>
    /// Data do lançamento inicial de busca;
    /// </summary>
    public DateOnly DataInicial { get; set; }

    /// <summary>
    /// Data do lançamento final de busca.
    /// </summary>
    public DateOnly DataFinal { get; set; }

    /// <summary>
    /// Documento do lançamento inicial de busca.
    /// </summary>
    public long DocumentoInicial { get; set; }

    /// <summary>
    /// Documento do lançamento final de busca.
    /// </summary>
    public long DocumentoFinal { get; set; }

    /// <summary>
    /// Identifica se busca por grupo de histórico.
    /// </summary>
    public bool GrupoHistorico { get; set; }

    /// <summary>
    /// Informação para identificar se o registro é conferido ou não.
    /// </summary>
    public TipoConferidoDto TipoConferido { get; set; }

    /// <summary>
    /// Origem do lançamento contábil.
    /// </summary>
    public List<OrigemLancamentoDto> OrigemLancamento { get; set; }
}
