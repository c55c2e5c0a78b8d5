/*
 * Declares the enums exposed by the V1 DTOs. Each is a subset of the same-named Dados enum without
 * the Dto suffix, and every member keeps the number of its Dados counterpart, mostly through
 * implicit numbering from 0. A numeric cast from Dto to Dados therefore keeps the meaning. A cast
 * the other way can produce a value with no named member, because the Dados enums add higher
 * numbers.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Enums;

public enum OrigemEventoDto : ulong
{
    Nenhum,
    Manual,
    EventoUsuario,
    WebServices,
    Importacao,
}

/// <summary>
/// Implicit numbering puts Manual at 2, Importacao at 3 and WebServices at 4, which differs from
/// OrigemEventoDto, so these two enums have to be mapped by name.
/// </summary>
public enum OrigemEventoFiltroDto : ulong
{
    Nenhum,
    Usuario,
    Manual,
    Importacao,
    WebServices,
}

public enum SituacaoAdicionalDto : ulong
{
    Vigente = 0,
    Concluido = 1,
    Cancelado = 2,
}

public enum SituacaoServicosContratoDto : ulong
{
    Vigente = 0,
    Cancelado = 1,
    Suspenso = 2,
}

/// <summary>
/// AnoCivil and AnoComercial get 1 and 2 implicitly, matching TipoAno. TipoAno's Civil and
/// Comercial have no Dto value.
/// </summary>
public enum TipoAnoDto : ulong
{
    Nenhum = 0,
    AnoCivil,
    AnoComercial,
}

public enum TipoCSTCOFINSDto : ulong
{
    Nenhum = 0,
    OperacaoTributavelComAliquotaBasica = 1,
    OperacaoTributavelComAliquotaDiferenciada = 2,
    OperacaoTributavelComAliquotaMedidaProduto = 3,
    OperacaoTributavelMonofasica = 4,
    OperacaoTributavelPorSubstituicaoTributaria = 5,
    OperacaoTributavelAliquotaZero = 6,
    OperacaoIsentaDaContribuicao = 7,
    OperacaoSemIncidenciaDaContribuicao = 8,
    OperacaoComSuspensaoDaContribuicao = 9,
    OutrasOperacoesDeSaida = 10,
    OutrasOperacoes = 11,
}

public enum TipoClassificacaoDto : ulong
{
    Invalido = 0,
    CodigoGrupo,
    CodigoAnalitica,
}

/// <summary>
/// Members without an explicit number are numbered by position, Simples 1 through Parcelamento 5,
/// so reordering them changes their values and breaks the match with TipoContrato.
/// </summary>
public enum TipoContratoDto : ulong
{
    Nenhum = 0,
    Simples,
    Faixa,
    Medicao,
    FaixaEMedicao,
    Parcelamento,
}

public enum TipoDeducaoBaseINSSDto : ulong
{
    Nenhum,
    AlimentacaoFornecida,
    MaterialUtilizado,
    TransporteFornecido
}

public enum TipoDescontoDto : ulong
{
    Invalido = 0,
    Valor,
    Percentual,
}

public enum TipoEquipamentoDto : ulong
{
    Nenhum = 0,
    Equipamento,
    Produto,
}

/// <summary>
/// Implicit numbering gives Diario 1 through Anual 10, the same values as in TipoFaturamento.
/// </summary>
public enum TipoFaturamentoDto : ulong
{
    Nenhum = 0,
    Diario,
    Semanal,
    Decendial,
    Quinzenal,
    Mensal,
    Bimestral,
    Trimestral,
    Quadrimestral,
    Semestral,
    Anual,
}

public enum TipoFiltroRenovacaoDto : ulong
{
    Todos,
    Renovacao,
    SemRenovacao,
}

public enum TipoIndexadorDto : ulong
{
    Nenhum = 0,
    Indice,
    Valor,
    Percentual,
}

public enum TipoReajusteDto : ulong
{
    Nenhum = 0,
    Mensal,
    Bimestral,
    Trimestral,
    Quadrimestral,
    Semestral,
    Anual,
    Suspenso,
    Faturamento,
    Quinquimestral,
}

/// <summary>
/// Diario is 0, so an unset value reads as Diario rather than Nenhum.
/// </summary>
public enum TipoRepeticaoDto : ulong
{
    Diario = 0,
    Semanal,
    Decendial,
    Quinzenal,
    Mensal,
    Bimestral,
    Trimestral,
    Quadrimestral,
    Semestral,
    Anual,
    /// <summary>
    /// The explicit 10 equals what implicit numbering would give after Anual (9). It keeps Nenhum
    /// at TipoRepeticao.Nenhum's number even if members are added before it.
    /// </summary>
    Nenhum = 10,
}

public enum TipoSituacaoDto : ulong
{
    Nenhum = 0,
    Vigente,
    Inativo,
    Concluido,
    Cancelado,
    Negociacao,
    Previsao,
}

public enum TipoValorDto : ulong
{
    Reais = 0,
    PorcentagemDesteContrato,
    PorcentagemValorAtualContrato,
}

public enum TipoVencimentoDto : ulong
{
    Invalido = 0,
    DataFixa = 1,
    DiasAposFaturamento = 2,
    DiasUteisAposFaturamento = 3,
    DiasUteisAntesDoUltimoDiaUtilDoMesDeFaturamento = 4,
}
