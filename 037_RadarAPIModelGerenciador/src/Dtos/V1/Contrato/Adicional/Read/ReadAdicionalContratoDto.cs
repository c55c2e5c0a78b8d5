/*
 * Record carrying the read shape of one contract Adicional: string ids, length-capped text, enum
 * choices, dates, double amounts and nested read DTOs for Classificacoes, Retencoes and PISCOFINS;
 * it holds data only and runs no logic.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Read;
public record ReadAdicionalContratoDto
{
    /// <summary>
    /// The null! initializer only silences nullable warnings; until a caller or serializer sets it,
    /// the value is null at runtime.
    /// </summary>
    public string IdServico { get; set; } = null!;

    public string IdSituacaoServico { get; set; } = null!;

    public string IdTipoRecolhimento { get; set; } = null!;

    public string IdGradeContabil { get; set; } = null!;

    /// <summary>
    /// MaxLength applies only where DataAnnotations validation is run; the record itself never
    /// checks lengths on assignment.
    /// </summary>
    [MaxLength(1000)]
    public string Descricao { get; set; } = null!;

    [MaxLength(2)]
    public string CodigoTributacaoISS { get; set; } = null!;

    public TipoRepeticaoDto Repeticao { get; set; }

    public ulong Faturar { get; set; }

    /// <summary>
    /// Unset DateOnly properties hold default(DateOnly), the minimum date, rather than null.
    /// </summary>
    public DateOnly DataCompetenciaFaturamentoInicial { get; set; }

    public DateOnly DataCompetenciaFaturamentoFinal { get; set; }

    public DateOnly DataFaturamento { get; set; }

    public DateOnly DataVencimentoFaturamento { get; set; }

    public int DiasVencimentoFaturamento { get; set; }

    public TipoVencimentoDto TipoVencimento { get; set; }

    public SituacaoAdicionalDto SituacaoAdicional { get; set; }

    public TipoValorDto TipoValor { get; set; }

    public double QuantidadeAdicional { get; set; }

    public double ValorAdicional { get; set; }

    public double ValorDescontoAdicional { get; set; }

    public TipoDescontoDto TipoDescontoAdicional { get; set; }

    /// <summary>
    /// Record equality compares this list by reference, so two DTOs holding equal but separate
    /// lists are not equal.
    /// </summary>
    public List<ReadClassificacaoDto> Classificacoes { get; set; } = null!;

    public ReadRetencoesDto Retencoes { get; set; } = null!;

    public ReadPisCofinsDto PISCOFINS { get; set; } = null!;

    public bool ListaNoContrato { get; set; }
}
