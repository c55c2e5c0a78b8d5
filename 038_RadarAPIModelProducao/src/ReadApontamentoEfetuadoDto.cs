/*
 * Defines the read shape of a completed production posting. ProfileApontamentoEfetuado fills it
 * from ApontamentoEfetuadoModel, with nested arrays for the stock withdrawals and entries it
 * records.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Producao.Dtos.V1.ApontamentoEfetuado;

public record ReadApontamentoEfetuadoDto : ReadDtoBase
{
    /// <summary>
    /// The null! initializer only silences nullable warnings. The string is still null at runtime
    /// until it is assigned or mapped.
    /// </summary>
    public string Chave { get; set; } = null!;

    public string IdFilial { get; set; } = null!;

    public string IdOrdemProducao { get; set; } = null!;

    public string IdProcesso { get; set; } = null!;

    public string IdOperacao { get; set; } = null!;

    public string IdHorario { get; set; } = null!;

    public DateTime DataInicio { get; set; }

    public DateTime DataFim { get; set; }

    public string? Comentario { get; set; }

    public double Quantidade { get; set; }

    public double QuantidadeReferenciaConsumo { get; set; }

    public string? IdUnidadeMedida { get; set; }

    public string? IdInfoSuplementar1 { get; set; }

    public string? IdInfoSuplementar2 { get; set; }

    public string? IdInfoSuplementar3 { get; set; }

    /// <summary>
    /// Tipo is converted through the two-way TipoApontamentoEfetuadoDto map.
    /// </summary>
    public TipoApontamentoEfetuadoDto Tipo { get; set; }

    /// <summary>
    /// The elements of this array come from the BaixaApontamentoEfetuado map. The property is
    /// declared nullable.
    /// </summary>
    public ReadBaixaApontamentoEfetuadoDto[]? Baixas { get; set; }

    public ReadEntradaApontamentoEfetuadoDto[]? Entradas { get; set; }
}
