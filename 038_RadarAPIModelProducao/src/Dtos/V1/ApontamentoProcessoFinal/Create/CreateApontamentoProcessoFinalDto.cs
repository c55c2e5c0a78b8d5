/*
 * Defines the request body for recording a final-process production entry, with required order and
 * operation ids, a time window, a quantity, optional comments, a forced-closure flag with its
 * reason, and optional lists of consumed inputs, a stock entry and losses. Data-annotation
 * attributes set the validation limits. The record's printing, equality, hashing and copying are
 * written out by hand. Each of them calls the base record first and then covers the same fourteen
 * properties in the same order, so a property added here must be added to all four members.
 */
using System.Text;
using System.Text.Json.Serialization;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Producao.Dtos.V1.Apontamento;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;

public record CreateApontamentoProcessoFinalDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// Always reports ProcessoFinal; JsonIgnore keeps it out of System.Text.Json output, so clients
    /// can neither send it nor receive it.
    /// </summary>
    [JsonIgnore]
    public TipoApontamentoDto TipoApontamento => TipoApontamentoDto.ProcessoFinal;

    /// <summary>
    /// Required rejects null and, by default, an empty string during validation; the null!
    /// initializer only silences the compiler until a value is bound.
    /// </summary>
    [Required]
    public string IdOrdemProducao { get; set; } = null!;
    public string? IdHorario { get; set; }
    [Required]
    public string IdOperacao { get; set; } = null!;
    /// <summary>
    /// Nothing here checks that DataFim comes after DataInicio; an omitted value stays
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DataInicio { get; set; }
    public DateTime DataFim { get; set; }
    public double Quantidade { get; set; }
    public CreateInformacoesSuplementaresApontamentoDto? InformacoesSuplementares { get; set; }

    /// <summary>
    /// Validation fails at 1025 characters; null passes because the property is optional.
    /// </summary>
    [MaxLength(1024)]
    public string? Comentarios { get; set; }

    /// <summary>
    /// Nothing in this record ties the flag to MotivoEncerramentoForcado, so a forced closure can
    /// arrive without a reason.
    /// </summary>
    public bool ForcarEncerramentoProcesso { get; set; }

    [MaxLength(500)]
    public string? MotivoEncerramentoForcado { get; set; }

    public List<CreateInsumoConsumidoApontamentoDto>? InsumosConsumidos { get; set; }

    public CreateEntradaEstoqueApontamentoDto? EntradaEstoque { get; set; }

    public List<CreatePerdaEspecieProdutoDto>? PerdasEspecieProduto { get; set; }

    public List<CreatePerdaEspecieReclassificacaoDto>? PerdasEspecieReclassificacao { get; set; }

    /// <summary>
    /// Produces text such as "CreateApontamentoProcessoFinalDto { &lt;base members&gt;,
    /// TipoApontamento = ProcessoFinal, ... }"; the space before the brace is added only when
    /// PrintMembers reports it wrote something.
    /// </summary>
    public override string ToString()
    {
        var builder = new StringBuilder();
        builder.Append("CreateApontamentoProcessoFinalDto");
        builder.Append(" { ");
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    /// <summary>
    /// Writes the base members first and adds ", " only if the base reported output, so the
    /// separator never leads the text. Nested records print their own members; lists print only
    /// their type name.
    /// </summary>
    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }
        builder.Append("TipoApontamento = ");
        builder.Append(TipoApontamento.ToString());
        builder.Append(", IdOrdemProducao = ");
        builder.Append((object) IdOrdemProducao);
        builder.Append(", IdHorario = ");
        builder.Append((object) IdHorario);
        builder.Append(", IdOperacao = ");
        builder.Append((object) IdOperacao);
        builder.Append(", DataInicio = ");
        builder.Append(DataInicio.ToString());
        builder.Append(", DataFim = ");
        builder.Append(DataFim.ToString());
        builder.Append(", Quantidade = ");
        builder.Append(Quantidade.ToString());
        builder.Append(", InformacoesSuplementares = ");
        builder.Append((object) InformacoesSuplementares);
        builder.Append(", Comentarios = ");
        builder.Append((object) Comentarios);
        builder.Append(", ForcarEncerramentoProcesso = ");
        builder.Append(ForcarEncerramentoProcesso.ToString());
        builder.Append(", MotivoEncerramentoForcado = ");
        builder.Append((object) MotivoEncerramentoForcado);
        builder.Append(", InsumosConsumidos = ");
        builder.Append((object) InsumosConsumidos);
        builder.Append(", EntradaEstoque = ");
        builder.Append((object) EntradaEstoque);
        builder.Append(", PerdasEspecieProduto = ");
        builder.Append((object) PerdasEspecieProduto);
        builder.Append(", PerdasEspecieReclassificacao = ");
        builder.Append((object) PerdasEspecieReclassificacao);
        return true;
    }

    /// <summary>
    /// Folds the base hash and each property hash in turn, multiplying by -1521134295 at every
    /// step. Null members contribute 0. TipoApontamento is left out because it is constant. Lists
    /// hash by reference, so two DTOs with equal list contents usually hash differently.
    /// </summary>
    public override int GetHashCode()
    {
        return (((((((((((((base.GetHashCode() * -1521134295 + EqualityComparer<string>.Default
                                .GetHashCode(IdOrdemProducao)) * -1521134295 + EqualityComparer<string>.Default
                                .GetHashCode(IdHorario!)) * -1521134295 + EqualityComparer<string>.Default
                                .GetHashCode(IdOperacao)) * -1521134295 + EqualityComparer<DateTime>.Default.GetHashCode(DataInicio)) *
                                -1521134295 + EqualityComparer<DateTime>.Default.GetHashCode(DataFim)) * -1521134295 +
                                EqualityComparer<double>.Default.GetHashCode(Quantidade)) * -1521134295 +
                                EqualityComparer<CreateInformacoesSuplementaresApontamentoDto?>.Default
                                .GetHashCode(InformacoesSuplementares!)) * -1521134295 + EqualityComparer<string>.Default
                                .GetHashCode(Comentarios!)) * -1521134295 + EqualityComparer<bool>.Default
                                .GetHashCode(ForcarEncerramentoProcesso)) * -1521134295 + EqualityComparer<string>.Default
                                .GetHashCode(MotivoEncerramentoForcado!)) * -1521134295 +
                                EqualityComparer<List<CreateInsumoConsumidoApontamentoDto>?>.Default
                                .GetHashCode(InsumosConsumidos!)) * -1521134295 +
                                EqualityComparer<CreateEntradaEstoqueApontamentoDto?>.Default.GetHashCode(EntradaEstoque!)) *
                                -1521134295 +
                                EqualityComparer<List<CreatePerdaEspecieProdutoDto>?>.Default.GetHashCode(
                                    PerdasEspecieProduto!)) * -1521134295 +
                                EqualityComparer<List<CreatePerdaEspecieReclassificacaoDto>?>.Default.GetHashCode(
                                    PerdasEspecieReclassificacao!);
    }

    /// <summary>
    /// Reference equality short-circuits first. other is dereferenced only after the base
    /// comparison succeeds. DateTime compares ticks only, so equal ticks with different Kind count
    /// as equal. Double equality treats NaN as equal to NaN. Lists compare by reference, not by
    /// content.
    /// </summary>
    public virtual bool Equals(CreateApontamentoProcessoFinalDto? other)
    {
        return ((object) this == other || (base.Equals((CreateRalviRiaDtoBase?) other) && EqualityComparer<string>.Default.Equals(IdOrdemProducao, other!.IdOrdemProducao) && EqualityComparer<string>.Default.Equals(IdHorario, other.IdHorario) && EqualityComparer<string>.Default.Equals(IdOperacao, other.IdOperacao) && EqualityComparer<DateTime>.Default.Equals(DataInicio, other.DataInicio) && EqualityComparer<DateTime>.Default.Equals(DataFim, other.DataFim) && EqualityComparer<double>.Default.Equals(Quantidade, other.Quantidade) && EqualityComparer<CreateInformacoesSuplementaresApontamentoDto?>.Default.Equals(InformacoesSuplementares, other.InformacoesSuplementares) && EqualityComparer<string>.Default.Equals(Comentarios, other.Comentarios) && EqualityComparer<bool>.Default.Equals(ForcarEncerramentoProcesso, other.ForcarEncerramentoProcesso) && EqualityComparer<string>.Default.Equals(MotivoEncerramentoForcado, other.MotivoEncerramentoForcado) && EqualityComparer<List<CreateInsumoConsumidoApontamentoDto>?>.Default.Equals(InsumosConsumidos, other.InsumosConsumidos) && EqualityComparer<CreateEntradaEstoqueApontamentoDto?>.Default.Equals(EntradaEstoque, other.EntradaEstoque) && EqualityComparer<List<CreatePerdaEspecieProdutoDto>?>.Default.Equals(PerdasEspecieProduto, other.PerdasEspecieProduto) && EqualityComparer<List<CreatePerdaEspecieReclassificacaoDto>?>.Default.Equals(PerdasEspecieReclassificacao, other.PerdasEspecieReclassificacao)));
    }

    /// <summary>
    /// Used by with-expressions. The copy is shallow: the lists and nested DTOs stay shared, so
    /// changing a list on the copy also changes it on the original.
    /// </summary>
    protected CreateApontamentoProcessoFinalDto(CreateApontamentoProcessoFinalDto original) : base(original)
    {
        IdOrdemProducao = original.IdOrdemProducao;
        IdHorario = original.IdHorario;
        IdOperacao = original.IdOperacao;
        DataInicio = original.DataInicio;
        DataFim = original.DataFim;
        Quantidade = original.Quantidade;
        InformacoesSuplementares = original.InformacoesSuplementares;
        Comentarios = original.Comentarios;
        ForcarEncerramentoProcesso = original.ForcarEncerramentoProcesso;
        MotivoEncerramentoForcado = original.MotivoEncerramentoForcado;
        InsumosConsumidos = original.InsumosConsumidos;
        EntradaEstoque = original.EntradaEstoque;
        PerdasEspecieProduto = original.PerdasEspecieProduto;
        PerdasEspecieReclassificacao = original.PerdasEspecieReclassificacao;
    }

    /// <summary>
    /// Declaring the copy constructor removes the implicit parameterless one, so it is restated
    /// here for object initializers and deserialization.
    /// </summary>
    public CreateApontamentoProcessoFinalDto()
    {
    }
}
