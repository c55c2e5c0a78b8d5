using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Producao.Dtos.V1.Apontamento;
using Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoIntermediario.Create;

public record CreateApontamentoProcessoIntermediarioDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// Fixed by the record type and left out of JSON, so a request body cannot set or override the
    /// kind of entry.
    /// </summary>
    [JsonIgnore]
    public TipoApontamentoDto TipoApontamento => TipoApontamentoDto.ProcessoIntermediario;

    /// <summary>
    /// Required rejects null, empty and whitespace-only strings during validation. The null! only
    /// silences the nullable warning until then.
    /// </summary>
    [Required]
    public string IdOrdemProducao { get; set; } = null!;

    public string? IdHorario { get; set; }

    [Required]
    public string IdProcesso { get; set; } = null!;

    [Required]
    public string IdOperacao { get; set; } = null!;

    /// <summary>
    /// Both times are non-nullable, so an omitted value arrives as DateTime's default rather than
    /// null.
    /// </summary>
    public DateTime DataInicio { get; set; }

    public DateTime DataFim { get; set; }

    public double Quantidade { get; set; }

    /// <summary>
    /// Se a operação informa automaticamente um número de informações suplementares estas estão presentes aqui.
    /// </summary>
    public CreateInformacoesSuplementaresApontamentoDto? InformacoesSuplementares { get; set; }

    [MaxLength(1024)]
    public string? Comentarios { get; set; }

    /// <summary>
    /// Indica para o sistema se, caso a operação se comporte com último apontamento de seu processo, o apontamento não deve ser como encerrante (geração de consumos automáticos, SPLIT de laudos etc.)
    /// </summary>
    public bool ForcarEncerramentoProcesso { get; set; }

    /// <summary>
    /// Este valor deve ser informado somente se o valor de <see cref="ForcarEncerramentoProcesso"/> for <code>true</code>. Deve explicar o motivo pelo qual o apontamento deve forçar o apontamento de encerramento.
    /// </summary>
    [MaxLength(500)]
    public string? MotivoEncerramentoForcado { get; set; }

    /// <summary>
    /// Deste apontamento pode haver consumos a serem também informados.
    /// </summary>
    public List<CreateInsumoConsumidoApontamentoDto>? InsumosConsumidos { get; set; }
}
