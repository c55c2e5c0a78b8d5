/*
 * Declares the ulong-backed value sets that the data layer uses for event fields, event origins,
 * billing, readjustment, repetition, due dates, tax codes and statuses, with every member given an
 * explicit number. The enums share no state and need no call order. Most put Nenhum or Invalido at
 * 0, but several put another member there, so an unset field of that type reads as that member.
 * Each same-named enum in the Dtos.V1.Enums namespace holds a subset of these members with
 * identical numbers.
 */
namespace Radar.API.Model.Gerenciador.Dados.Enums;

/// <summary>
/// Numbers run without gaps from 1 to 77 in blocks by prefix: AbaPrincipal 1–17, AbaFaturamento
/// 18–41, AbaServicos 42–48, AbaProdutos 49–53, AbaAdicional 54–72 and AbaParcelamento 73–77, with
/// Nenhum at 0. The values are sequential, not bit flags, so two members cannot be combined with a
/// bitwise OR. A new member needs an unused number, and 78 is the next free one.
/// </summary>
public enum CampoEvento : ulong
{
    Nenhum = 0,
    AbaPrincipalFilial = 1,
    AbaPrincipalCliente = 2,
    AbaPrincipalUtilizaParcelamento = 3,
    AbaPrincipalValorOriginal = 4,
    AbaPrincipalFaturamento = 5,
    AbaPrincipalGrupoFaturamentoAutomaticoContrato = 6,
    AbaPrincipalGrupoFaturamentoAutomaticoNotaFiscal = 7,
    AbaPrincipalGrupoReajusteTipoIndexador = 8,
    AbaPrincipalGrupoReajusteIndiceAcumulado = 9,
    AbaPrincipalGrupoReajustePercentualExtra = 10,
    AbaPrincipalGrupoReajusteReajuste = 11,
    AbaPrincipalGrupoPeriodoContratoInicial = 12,
    AbaPrincipalGrupoPeriodoContratoFinal = 13,
    AbaPrincipalGrupoPeriodoContratoRenovacao = 14,
    AbaPrincipalGrupoSituacao = 15,
    AbaPrincipalGrupoSituacaoFaturar = 16,
    AbaPrincipalGrupoSituacaoFaturarAteDataProxFat = 17,

    AbaFaturamentoGrupoPrimeiroFaturamentoCompInicial = 18,
    AbaFaturamentoGrupoPrimeiroFaturamentoCompFinal = 19,
    AbaFaturamentoGrupoPrimeiroFaturamentoFaturamento = 20,
    AbaFaturamentoGrupoPrimeiroFaturamentoVencimento = 21,
    AbaFaturamentoGrupoPrimeiroFaturamentoData = 22,
    AbaFaturamentoGrupoPrimeiroFaturamentoDias = 23,
    AbaFaturamentoGrupoProximoFaturamentoCompInicial = 24,
    AbaFaturamentoGrupoProximoFaturamentoCompFinal = 25,
    AbaFaturamentoGrupoProximoFaturamentoFaturamento = 26,
    AbaFaturamentoGrupoProximoFaturamentoVencimento = 27,
    AbaFaturamentoGrupoValoresContratoValorTotal = 28,
    AbaFaturamentoGrupoValoresContratoDescontoServico = 29,
    AbaFaturamentoGrupoValoresContratoDescontoProduto = 30,
    AbaFaturamentoGrupoValoresContratoValorLiquido = 31,
    AbaFaturamentoGrupoValoresContratoDescontoProgramado = 32,
    AbaFaturamentoGrupoValoresContratoDescontoProgramadoCompetencia = 33,
    AbaFaturamentoGrupoValoresContratoDescontoProgramadoDescontoServico = 34,
    AbaFaturamentoGrupoValoresContratoDescontoProgramadoDescontoProduto = 35,
    AbaFaturamentoGrupoValoresContratoDescontoProgramadoMotivo = 36,
    AbaFaturamentoGrupoReajusteUltimo = 37,
    AbaFaturamentoGrupoReajusteProximo = 38,
    AbaFaturamentoGrupoReajusteReajuste = 39,
    AbaFaturamentoGrupoReajusteValorReajuste = 40,
    AbaFaturamentoSuspensaoFaturamento = 41,

    AbaServicosServico = 42,
    AbaServicosGrupoGeralClasseServico = 43,
    AbaServicosGrupoGeralQuantidade = 44,
    AbaServicosGrupoGeralValorUnitario = 45,
    AbaServicosGrupoGeralDescontoUnitario = 46,
    AbaServicosGrupoGeralAcrescimoUnitario = 47,
    AbaServicosGrupoGeralValorTotal = 48,

    AbaProdutosProduto = 49,
    AbaProdutosCodigo = 50,
    AbaProdutosQuantidade = 51,
    AbaProdutosValorUnitario = 52,
    AbaProdutosDescontoUnitario = 53,

    AbaAdicionalAdicional = 54,
    AbaAdicionalServico = 55,
    AbaAdicionalRepeticao = 56,
    AbaAdicionalFaturar = 57,
    AbaAdicionalGrupoPrimeiroFaturamentoCompetenciaInicial = 58,
    AbaAdicionalGrupoPrimeiroFaturamentoCompetenciaFinal = 59,
    AbaAdicionalGrupoPrimeiroFaturamentoFaturamento = 60,
    AbaAdicionalGrupoPrimeiroFaturamentoVencimento = 61,
    AbaAdicionalGrupoPrimeiroFaturamentoData = 62,
    AbaAdicionalGrupoPrimeiroFaturamentoDias = 63,
    AbaAdicionalGrupoProximoFaturamentoCompetenciaInicial = 64,
    AbaAdicionalGrupoProximoFaturamentoCompetenciaFinal = 65,
    AbaAdicionalGrupoProximoFaturamentoProximoFaturamento = 66,
    AbaAdicionalGrupoSituacao = 67,
    AbaAdicionalGrupoValoresTipoValor = 68,
    AbaAdicionalGrupoValoresQuantidade = 69,
    AbaAdicionalGrupoValoresValorUnitario = 70,
    AbaAdicionalGrupoValoresDescontoUnitario = 71,
    AbaAdicionalGrupoValoresValorTotal = 72,

    AbaParcelamentoParcela = 73,
    AbaParcelamentoQuantidadeParcelas = 74,
    AbaParcelamentoGrupoParcelasFaturamento = 75,
    AbaParcelamentoGrupoParcelasVencimento = 76,
    AbaParcelamentoGrupoParcelasValor = 77,
}

/// <summary>
/// Manual, WebServices and Importacao carry different numbers here than in OrigemEventoFiltro (1,
/// 3, 4 here against 2, 4, 3 there), so convert between the two by member name. For example, a
/// numeric cast of OrigemEvento.Manual (1) yields OrigemEventoFiltro.Usuario.
/// </summary>
public enum OrigemEvento : ulong
{
    Nenhum = 0,
    Manual = 1,
    EventoUsuario = 2,
    WebServices = 3,
    Importacao = 4,
}

/// <summary>
/// EventoUsuario has no member here, and Usuario takes number 1 in its place.
/// </summary>
public enum OrigemEventoFiltro : ulong
{
    Nenhum = 0,
    Usuario = 1,
    Manual = 2,
    Importacao = 3,
    WebServices = 4,
}

/// <summary>
/// Vigente is 0, so an unset value reads as Vigente. Values 3–5 have no member in
/// SituacaoAdicionalDto, which stops at Cancelado = 2.
/// </summary>
public enum SituacaoAdicional : ulong
{
    Vigente = 0,
    Concluido = 1,
    Cancelado = 2,
    SimSemFaturamento = 3,
    SimComFaturamento = 4,
    Nao = 5,
}

/// <summary>
/// Vigente at 0 is the default. Ativo and Inativo (3, 4) exist only here, not in
/// SituacaoServicosContratoDto.
/// </summary>
public enum SituacaoServicosContrato : ulong
{
    Vigente = 0,
    Cancelado = 1,
    Suspenso = 2,
    Ativo = 3,
    Inativo = 4,
}

/// <summary>
/// AnoCivil (1) and Civil (3) are different values, as are AnoComercial (2) and Comercial (4). A
/// test against one of them does not match the other: TipoAno.Civil == TipoAno.AnoCivil is false.
/// </summary>
public enum TipoAno : ulong
{
    Nenhum = 0,
    AnoCivil = 1,
    AnoComercial = 2,
    Civil = 3,
    Comercial = 4,
}

/// <summary>
/// Members 12–22 go beyond TipoCSTCOFINSDto, which ends at OutrasOperacoes = 11. Casting any of
/// them to the Dto type gives a value with no named member.
/// </summary>
public enum TipoCSTCOFINS : ulong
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
    CSTOperacaoTributavelCCD = 12,
    CSTOperacaoTributavelCCID = 13,
    CSTOperacaoTributavelCAD = 14,
    CSTOperacaoTributavelCAID = 15,
    CSTOperacaoTributavelTD = 16,
    CSTOperacaoTributavelTID = 17,
    CSTOperacaoTributavelTDTrib = 18,
    CSTOperacaoTributavelTIDTrib = 19,
    CSTOperacaoTributavelAlqP = 20,
    CSTOperacaoTributavelAlqV = 21,
    Outras = 22,
}

public enum TipoClassificacao : ulong
{
    Invalido = 0,
    CodigoGrupo = 1,
    CodigoAnalitica = 2,
}

/// <summary>
/// Faturamento through Venda (6–10) exist only here, because TipoContratoDto stops at Parcelamento
/// = 5.
/// </summary>
public enum TipoContrato : ulong
{
    Nenhum = 0,
    Simples = 1,
    Faixa = 2,
    Medicao = 3,
    FaixaEMedicao = 4,
    Parcelamento = 5,
    Faturamento = 6,
    Compra = 7,
    Locacao = 8,
    NotaServico = 9,
    Venda = 10,
}

/// <summary>
/// TipoDeducaoBaseINSSDto covers only 0–3. The two Simplificado members are not adjacent (4 and 6),
/// so range checks over them cannot assume consecutive numbers.
/// </summary>
public enum TipoDeducaoBaseINSS : ulong
{
    Nenhum = 0,
    AlimentacaoFornecida = 1,
    MaterialUtilizado = 2,
    TransporteFornecido = 3,
    SimplificadoSemMinimo = 4,
    Manual = 5,
    SimplificadoComMinimo = 6,
}

/// <summary>
/// Both Invalido (0) and Nenhum (5) exist, and an unset value is Invalido, not Nenhum. CredPeriodo,
/// CredFixo and Nenhum (3–5) have no Dto counterpart.
/// </summary>
public enum TipoDesconto : ulong
{
    Invalido = 0,
    Valor = 1,
    Percentual = 2,
    CredPeriodo = 3,
    CredFixo = 4,
    Nenhum = 5,
}

public enum TipoEquipamento : ulong
{
    Nenhum = 0,
    Equipamento = 1,
    Produto = 2,
}

/// <summary>
/// TipoFaturamentoDto mirrors only 0–10. Members from EmSerie (11) to VariavelPeriodo (21) have no
/// Dto value.
/// </summary>
public enum TipoFaturamento : ulong
{
    Nenhum = 0,
    Diario = 1,
    Semanal = 2,
    Decendial = 3,
    Quinzenal = 4,
    Mensal = 5,
    Bimestral = 6,
    Trimestral = 7,
    Quadrimestral = 8,
    Semestral = 9,
    Anual = 10,
    EmSerie = 11,
    UmaVezPort = 12,
    UmaVezSim = 13,
    UmaVezServico = 14,
    EspecificoMensal = 15,
    AdicionalUmaVezPort = 16,
    AdicionalUmaVezServico = 17,
    AdicionalUmaVezSim = 18,
    Parcelado = 19,
    VariavelMensal = 20,
    VariavelPeriodo = 21,
}

public enum TipoFiltroRenovacao : ulong
{
    Todos = 0,
    Renovacao = 1,
    SemRenovacao = 2,
    NUtilizados = 3,
    NUtilizadosInativo = 4,
}

/// <summary>
/// Valor (2) and PorValor (4) are separate values, as are Percentual (3) and PorPorcentagem (5).
/// TipoIndexadorDto stops at Percentual = 3.
/// </summary>
public enum TipoIndexador : ulong
{
    Nenhum = 0,
    Indice = 1,
    Valor = 2,
    Percentual = 3,
    PorValor = 4,
    PorPorcentagem = 5,
    ISS = 6,
}

/// <summary>
/// TipoReajusteDto mirrors 0–9. Individual through Reajuste (10–13) have no Dto value.
/// </summary>
public enum TipoReajuste : ulong
{
    Nenhum = 0,
    Mensal = 1,
    Bimestral = 2,
    Trimestral = 3,
    Quadrimestral = 4,
    Semestral = 5,
    Anual = 6,
    Suspenso = 7,
    Faturamento = 8,
    Quinquimestral = 9,
    Individual = 10,
    Nimestral = 11,
    SemReajustes = 12,
    Reajuste = 13,
}

/// <summary>
/// Unlike most enums here, 0 is Diario and Nenhum is 10, so an unset value reads as Diario rather
/// than Nenhum. Diaria (11) is a value distinct from Diario (0), and Nimestral and Dezimestral (12,
/// 13) come after Nenhum.
/// </summary>
public enum TipoRepeticao : ulong
{
    Diario = 0,
    Semanal = 1,
    Decendial = 2,
    Quinzenal = 3,
    Mensal = 4,
    Bimestral = 5,
    Trimestral = 6,
    Quadrimestral = 7,
    Semestral = 8,
    Anual = 9,
    Nenhum = 10,
    Diaria = 11,
    Nimestral = 12,
    Dezimestral = 13,
}

/// <summary>
/// TipoSituacaoDto mirrors 0–6. Ativo, Renovado and Suspenso (7–9) exist only here.
/// </summary>
public enum TipoSituacao : ulong
{
    Nenhum = 0,
    Vigente = 1,
    Inativo = 2,
    Concluido = 3,
    Cancelado = 4,
    Negociacao = 5,
    Previsao = 6,
    Ativo = 7,
    Renovado = 8,
    Suspenso = 9,
}

/// <summary>
/// Reais is 0 and therefore the default. Percentual (4) is a value separate from the two percentage
/// members at 1 and 2.
/// </summary>
public enum TipoValor : ulong
{
    Reais = 0,
    PorcentagemDesteContrato = 1,
    PorcentagemValorAtualContrato = 2,
    ValorCheio = 3,
    Percentual = 4,
    ValorPro = 5,
}

/// <summary>
/// Invalido is 0 and Nenhum is 8, so an unset value reads as Invalido. Anterior through Nenhum
/// (5–8) exist only here.
/// </summary>
public enum TipoVencimento : ulong
{
    Invalido = 0,
    DataFixa = 1,
    DiasAposFaturamento = 2,
    DiasUteisAposFaturamento = 3,
    DiasUteisAntesDoUltimoDiaUtilDoMesDeFaturamento = 4, 
    Anterior = 5,
    Posterior = 6,
    DiasCorridos = 7,
    Nenhum = 8,
}
