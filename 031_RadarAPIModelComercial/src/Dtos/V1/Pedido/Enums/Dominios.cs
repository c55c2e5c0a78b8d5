/*
 * Declares the ushort-backed enums for order DTOs, covering origin, order and item status,
 * freight, transport mode, stock and buyer indicators. Every member has an explicit number, so
 * reordering members keeps their values, but renumbering changes which member an existing integer
 * maps to.
 */
#nullable enable
#pragma warning disable CS1591
#pragma warning disable CA1707

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;


/// <summary>
/// Values are powers of two from 1 to 32, so each member has its own bit. Because enum casts are
/// unchecked, casting 3 still gives an OrigemPedidoDto with no named member.
/// </summary>
public enum OrigemPedidoDto : ushort
{
    Comercial = 1,
    WEB = 2,
    Importacao = 4,
    Orcamento = 8,
    WebService = 16,
    ContratoDeVendas = 32,
}

public enum SituacaoItemPedidoDto : ushort
{
    Nenhum = 0,
    Cancelado = 1,
    Faturado = 2,
    ParcialmenteFaturado = 3,
    Atendido = 4,
    ParcialmenteAtendido = 5,
    Pendente = 6,
}

public enum TipoEmailEnviadoDto : ushort
{
    Sim = 0,
    Nao = 1,
    Erro = 2,
}

public enum TipoEstoqueLocalPedidoDto : ushort
{
    Proprio = 0,
    EmPoderDeTerceiros = 1,
    DeTerceirosEmPoderDaEmpresa = 2,
}

public enum TipoFretePorContaPedidoDto : ushort
{
    Emitente = 0,
    Destinatario = 1,
    Terceiro = 2,
    ProprioPorContaRemetente = 3,
    ProprioPorContaDestinatario = 4,
    /// <summary>
    /// SemFrete jumps to 9, so 5 to 8 have no named member.
    /// </summary>
    SemFrete = 9,
}

/// <summary>
/// This enum has the same names and numbers as TipoIndicadorConsumidorFinalPedidoDto but is a
/// separate type. Converting between them needs an explicit cast, for example casting 1 gives
/// ConsumidorFinal.
/// </summary>
public enum TipoIndicadorConsumidorFinalPedidoCreateDto : ushort
{
    Normal = 0,
    ConsumidorFinal = 1,
}

public enum TipoIndicadorConsumidorFinalPedidoDto : ushort
{
    Normal = 0,
    ConsumidorFinal = 1,
}

public enum TipoIndicadorDespesasPorContaPedidoDto : ushort
{
    Emitente = 0,
    Destinatario = 1,
}

public enum TipoIndicadorIntermediadorPedidoDto : ushort
{
    SemIntermediador = 0,
    SiteOuPlataformaTerceiros = 1,
}

public enum TipoIndicadorPresencaCompradorPedidoDto : ushort
{
    NaoSeAplica = 0,
    OperacaoPresencial = 1,
    OperacaoNaoPresencialInternet = 2,
    OperacaoNaoPresencialTeleatendimento = 3,
    NfceEmOperacaoEntregaDomicilio = 4,
    OperacaoPresencialForaEstabelecimento = 5,
    OperacaoNaoPresencialOutros = 9,
}

public enum TipoMovimentoOrigemLiberacaoEstoquePedidoDto : ushort
{
    Nenhum = 0,
    OrdemDeProducao = 1,
    Pesagem = 2,
}

public enum TipoPessoaDto : ushort
{
    Fisica = 1,
    Juridica = 2,
}

public enum TipoProducaoEstoquePedidoDto : ushort
{
    Externa = 0,
    Interna = 1,
}

public enum TipoRateioPedidoDto : ushort
{
    RateioPeloTotalDoPedido = 1,
    RateioPorItem = 2,
}

/// <summary>
/// Values are powers of two from 1 to 128, but no enum here has the Flags attribute. Without it,
/// ToString on a combined value prints the number rather than member names.
/// </summary>
public enum TipoSituacaoPedidoDto : ushort
{
    EmAnalise = 1,
    Bloqueado = 2,
    Pendente = 4,
    Cancelado = 8,
    ParcialmenteFaturado = 16,
    Faturado = 32,
    ParcialmenteAtendido = 64,
    Atendido = 128,
}

public enum TipoSituacaoProducaoPedidoDto : ushort
{
    EmProducao = 1,
    ParcialmenteEmProducao = 2,
    SemStatusDaProducao = 4,
}

public enum TipoViaTransportePedidoDto : ushort
{
    Rodoviario = 0,
    Ferroviario = 1,
    Rodoferroviario = 2,
    Aquaviario = 3,
    Dutoviario = 4,
    Aereo = 5,
    Rodoaereo = 6,
    Outros = 9,
}
