// Stand-in for the ERP core's eSocial business layer (event generation, sending lots, audit;
// not here): plain rules over the local store of records (WK.Radar.Data.ArmazemRadar).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Data;
using WK.Radar.eSocial.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.eSocial
{
    /// <summary>Versões do leiaute do eSocial.</summary>
    public static class LeiauteseSocial
    {
        /// <summary>O leiaute simplificado começa na versão S-1.0.</summary>
        public static bool EhSimplificado(decimal versao) => versao >= 1.0m;
    }
}

namespace WK.Radar.eSocial.Objetos
{
    public enum TipoIdentificacaoAmbiente
    {
        [Description("Produção restrita")] ProducaoRestrita,
        [Description("Produção")] Producao
    }

    /// <summary>
    /// Invalido doubles as "any type" in PeriodoeSocialFiltro, where Busca then skips the type
    /// test.
    /// </summary>
    public enum TipoPeriodoeSocial
    {
        [Description("(Nenhum)")] Invalido,
        [Description("Eventos periódicos")] EventoPeriodico,
        [Description("Fechamento")] Fechamento,
        [Description("Reabertura")] Reabertura,
        [Description("Tabelas de domínio")] TabelaDominio
    }

    /// <summary>
    /// Events start Pendente; lot recording sets EmLote and the CNPJ audit sets Inconsistente,
    /// while Enviado and Efetivo events survive regeneration and any Efetivo event blocks changes
    /// to its period.
    /// </summary>
    public enum SituacaoRegistroeSocial
    {
        Pendente,
        Inconsistente,
        EmLote,
        Enviado,
        Efetivo
    }

    public enum OrigemRegistroeSocial
    {
        Manual,
        Ocorrencia
    }

    /// <summary>Um período do eSocial: tipo, competência, matriz, filiais e eventos gerados.</summary>
    [Serializable]
    public class PeriodoeSocial : ICloneable
    {
        /// <summary>
        /// Unique only within one company; 0 marks a period not yet stored, and Grava assigns the
        /// next one.
        /// </summary>
        public uint Id { get; set; }
        /// <summary>
        /// Pair of the competência year and a sequence within that year, set only when the period
        /// is first stored.
        /// </summary>
        public ChaveComposta Codigo { get; set; }
        public string Empresa { get; set; } = string.Empty;
        public TipoPeriodoeSocial Tipo { get; set; }
        public Competencia Competencia { get; set; }
        /// <summary>
        /// CompetenciaInicial and CompetenciaFinal give the month range for collective saving, and
        /// a MinValue start falls back to Competencia.
        /// </summary>
        public Competencia CompetenciaInicial { get; set; }
        public Competencia CompetenciaFinal { get; set; }
        public ushort IdMatriz { get; set; }
        public ushort IdResponsavel { get; set; }
        public string Usuario { get; set; } = string.Empty;
        public bool GerarRetificacao { get; set; }
        public bool TransImediataDCTFWEB { get; set; }
        public bool CriarLotesAutomaticamente { get; set; }
        public uint IdEvento { get; set; }
        public bool Efetivo { get; set; }
        public bool TeveMudancaMatriz { get; set; }
        /// <summary>
        /// Collective saving replaces this with the company's active branches, and one event is
        /// generated per branch and type.
        /// </summary>
        public List<ushort> IdsFiliais { get; set; } = new List<ushort>();
        /// <summary>
        /// Read only for EventoPeriodico periods, because fechamento and reabertura get a single
        /// fixed event.
        /// </summary>
        public List<TipoRegistroeSocial> TiposGeracao { get; set; } = new List<TipoRegistroeSocial>();

        /// <summary>
        /// A null argument yields an empty list rather than null.
        /// </summary>
        public void SetTipoGeracao(IEnumerable<TipoRegistroeSocial> tipos) => TiposGeracao = tipos?.ToList() ?? new List<TipoRegistroeSocial>();

        public object Clone()
        {
            // Both lists are copied so a clone can be edited without changing the lists of the
            // stored period.
            var c = (PeriodoeSocial)MemberwiseClone();
            c.IdsFiliais = new List<ushort>(IdsFiliais);
            c.TiposGeracao = new List<TipoRegistroeSocial>(TiposGeracao);
            return c;
        }

        /// <summary>O mesmo período: mesmo Id na mesma empresa (os ids são por empresa); um novo (Id 0) só é igual a si mesmo.</summary>
        public override bool Equals(object obj) => obj is PeriodoeSocial p && (ReferenceEquals(this, p) || Id != 0 && p.Id == Id && p.Empresa == Empresa);
        /// <summary>
        /// Hashes by Id alone, which stays consistent with Equals because equal periods share an
        /// Id; all new periods hash to 0.
        /// </summary>
        public override int GetHashCode() => (int)Id;
    }

    public class PeriodoeSocialFiltro
    {
        /// <summary>
        /// AdicionaFiliais only appends, so repeated calls accumulate ids and keep duplicates.
        /// </summary>
        private readonly List<ushort> filiais = new List<ushort>();

        /// <summary>
        /// Open-ended defaults make an untouched filter match every competência.
        /// </summary>
        public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;
        public Competencia CompetenciaFinal { get; set; } = Competencia.MaxValue;
        public TipoPeriodoeSocial Tipo { get; set; }

        public void AdicionaFiliais(IEnumerable<ushort> ids) => filiais.AddRange(ids);
        public IReadOnlyList<ushort> Filiais => filiais;
    }

    /// <summary>Um evento do eSocial gerado por um período, para uma filial.</summary>
    [Serializable]
    public class RegistroeSocial
    {
        public uint Id { get; set; }
        public uint IdPeriodo { get; set; }
        public string Empresa { get; set; } = string.Empty;
        public ushort IdFilial { get; set; }
        public TipoRegistroeSocial Tipo { get; set; }
        public Competencia Competencia { get; set; }
        public SituacaoRegistroeSocial Situacao { get; set; }
        /// <summary>
        /// Stays 0 until LoteEnvioeSocialBiz.Grava puts the event in a lot.
        /// </summary>
        public uint IdLote { get; set; }
        /// <summary>
        /// Copied from the period's GerarRetificacao when the event is generated.
        /// </summary>
        public bool Retificacao { get; set; }

        public static string GetDescricaoTipoEvento(TipoRegistroeSocial tipo) => EnumHelper.GetDescricao(tipo);
    }

    /// <summary>Lote de envio de eventos à mensageria.</summary>
    [Serializable]
    public class LoteEnvioeSocial
    {
        public enum TipoEnvioLote
        {
            LoteUnico,
            MultiplosLotes
        }

        public uint Id { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public ushort IdResponsavel { get; set; }
        public OrigemRegistroeSocial Origem { get; set; }
        public List<uint> IdsRegistros { get; set; } = new List<uint>();

        /// <summary>
        /// For indice 0 and total 3 with MultiplosLotes this gives "Lote de eventos 1/3"; with
        /// LoteUnico or a total of 1 the number is left off.
        /// </summary>
        public string GetDescricaoLote(int indice, int total, TipoEnvioLote tipo) =>
            tipo == TipoEnvioLote.LoteUnico || total <= 1 ? "Lote de eventos" : $"Lote de eventos {indice + 1}/{total}";
    }

    [Serializable]
    public class OcorrenciaeSocialCollection : OcorrenciaCollection
    {
    }
}

namespace WK.Radar.Folha.Objetos
{
    /// <summary>Eventos do eSocial que um período gera.</summary>
    public enum TipoRegistroeSocial
    {
        [Description("Período")] Periodo,
        [Description("S-1200 Remuneração do trabalhador")] S1200_Trabalhador,
        [Description("S-1210 Pagamentos de rendimentos")] S1210_PagamentosRendimentos,
        [Description("S-1260 Comercialização da produção rural")] S1260_ComercializacaoProducao,
        [Description("S-1280 Informações complementares")] S1280_InformacoesComplementares,
        [Description("S-1298 Reabertura dos eventos periódicos")] S1298_Reabertura,
        [Description("S-1299 Fechamento dos eventos periódicos")] S1299_Fechamento,
        [Description("S-2500 Processo trabalhista")] S2500_ProcessoTrabalhista,
        [Description("S-2501 Tributos do processo trabalhista")] S2501_InfoTributariaProcTrab
    }
}

namespace WK.Radar.Objetos
{
    /// <summary>Responsável (pessoa) informado nos eventos.</summary>
    [Serializable]
    public partial class Responsavel
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Nome { get; set; } = string.Empty;
        public bool Principal { get; set; }

        /// <summary>
        /// Shows the code, " - " and the name, such as "7 - " followed by the name.
        /// </summary>
        public override string ToString() => $"{Codigo} - {Nome}";
    }

    public class FiltroResponsavel
    {
        public TipoDocumento TipoDocumento { get; set; }
        public bool Preposto { get; set; }
        public bool CoordenadorEstagio { get; set; }
    }
}

namespace WK.Radar.Biz
{
    public partial class ResponsavelBiz : BizBase
    {
        public ResponsavelBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// Sorted by Codigo, not by Id.
        /// </summary>
        public Responsavel[] Busca() => Dados.Responsaveis.OrderBy(r => r.Codigo).ToArray();

        /// <summary>
        /// Null when no responsible person has the id.
        /// </summary>
        public Responsavel Le(ushort id) => Dados.Responsaveis.FirstOrDefault(r => r.Id == id);

        /// <summary>O responsável principal da empresa (nulo quando não há).</summary>
        public Responsavel GetPrincipal(FiltroResponsavel filtro) => Dados.Responsaveis.FirstOrDefault(r => r.Principal);
    }
}

namespace WK.Radar.eSocial.Biz
{
    /// <summary>Períodos do eSocial da empresa.</summary>
    public class PeriodoeSocialBiz : BizBase
    {
        /// <summary>Versão do leiaute em que os períodos são gerados.</summary>
        public const decimal VERSAO_ESOCIAL = 1.2m;

        /// <summary>
        /// Holds VERSAO_ESOCIAL until SetVersaoeSocial changes it.
        /// </summary>
        private decimal versao = VERSAO_ESOCIAL;

        public PeriodoeSocialBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public TipoIdentificacaoAmbiente TipoAmbiente => Ambiente;

        public void SetVersaoeSocial(decimal versao) => this.versao = versao;

        public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio() => Dados.Periodos;

        public PeriodosEmpresarial GetPeriodosEmpresarial() => new WK.Radar.Folha.Biz.TributoBiz(Empresa).GetPeriodosEmpresarial();

        /// <summary>Início da obrigatoriedade da fase dada do eSocial para a matriz.</summary>
        public MesAno GetInicioFase(byte fase, Filial matriz) => Dados.InicioObrigatoriedadePeriodicos;

        /// <summary>
        /// Returns clones, so the caller's edits stay out of the store until saved. A period passes
        /// when its competência is in range, its type matches (Invalido matches all), and, if
        /// branches were given, its matriz or one of its branches is among them: with branch 3 in
        /// the filter, a period with matriz 1 and branches 2 and 3 is returned.
        /// </summary>
        public PeriodoeSocial[] Busca(PeriodoeSocialFiltro filtro)
        {
            return Dados.PeriodoseSocial
                .Where(p => p.Competencia >= filtro.CompetenciaInicial && p.Competencia <= filtro.CompetenciaFinal)
                .Where(p => filtro.Tipo == TipoPeriodoeSocial.Invalido || p.Tipo == filtro.Tipo)
                .Where(p => filtro.Filiais.Count == 0 || filtro.Filiais.Contains(p.IdMatriz) || p.IdsFiliais.Any(filtro.Filiais.Contains))
                .Select(p => (PeriodoeSocial)p.Clone())
                .ToArray();
        }

        /// <summary>Há evento do período já enviado e aceito pelo eSocial.</summary>
        public bool ExisteEventoEfetivo(PeriodoeSocial periodo) =>
            periodo.Id != 0 && ArmazemRadar.Dados(Empresa.Empresa).RegistroseSocial.Any(r => r.IdPeriodo == periodo.Id && r.Situacao == SituacaoRegistroeSocial.Efetivo);

        /// <summary>Exclui o período e seus eventos não enviados.</summary>
        public bool Exclui(PeriodoeSocial periodo)
        {
            var dados = Dados;
            // Returns false without touching events or writing the store when no period has that
            // Id.
            if (dados.PeriodoseSocial.RemoveAll(p => p.Id == periodo.Id) == 0) return false;
            // Every event of the period is removed with it, whatever its situation.
            dados.RegistroseSocial.RemoveAll(r => r.IdPeriodo == periodo.Id);
            ArmazemRadar.Grava();
            return true;
        }

        /// <summary>Grava só o período, sem gerar eventos.</summary>
        public void GravaSimplificado(ref PeriodoeSocial periodo)
        {
            // The ref argument receives the stored copy, so the caller sees the Id and Codigo
            // assigned to a new period.
            periodo = Grava(ArmazemRadar.Dados(Empresa.Empresa), periodo);
            ArmazemRadar.Grava();
        }

        internal static PeriodoeSocial Grava(DadosEmpresa dados, PeriodoeSocial periodo)
        {
            // Works on a clone and returns another, so neither the caller's object nor the
            // returned one is the instance held in the store.
            var p = (PeriodoeSocial)periodo.Clone();
            if (p.Id == 0)
            {
                p.Id = ArmazemRadar.ProximoId(dados.PeriodoseSocial, x => x.Id);
                // Only periods whose Codigo year equals the competência year feed the sequence, so
                // numbering restarts each year; an existing period keeps its Codigo even if its
                // competência moves to another year.
                p.Codigo = new ChaveComposta(p.Competencia.Ano, ArmazemRadar.ProximoId(dados.PeriodoseSocial.Where(x => x.Codigo.Parte1 == p.Competencia.Ano), x => x.Codigo.Parte2));
            }
            // Forces the store's company, which Equals compares.
            p.Empresa = dados.Empresa;
            // Replaces by removal and append, so a resaved period moves to the end of the list.
            dados.PeriodoseSocial.RemoveAll(x => x.Id == p.Id);
            dados.PeriodoseSocial.Add(p);
            return (PeriodoeSocial)p.Clone();
        }
    }

    /// <summary>Lotes de envio de eventos à mensageria.</summary>
    public class LoteEnvioeSocialBiz : BizBase
    {
        /// <summary>
        /// Largest number of events CriaLotesEnvioeSocial puts in one lot.
        /// </summary>
        private const int EventosPorLote = 50;

        public LoteEnvioeSocialBiz(AbreEmpresaResult empresa, TipoIdentificacaoAmbiente ambiente) : base(empresa)
        {
            SetAmbienteeSocial(ambiente);
        }

        /// <summary>
        /// S-1298 and S-1299 never share a lot; each gets a lot of its own.
        /// </summary>
        private static bool EnviaSozinho(TipoRegistroeSocial tipo) => tipo == TipoRegistroeSocial.S1298_Reabertura || tipo == TipoRegistroeSocial.S1299_Fechamento;

        /// <summary>Eventos pendentes (sem lote e sem inconsistência), dos dados.</summary>
        public List<RegistroeSocial> BuscaEventosDisponiveisParaEnvio(IEnumerable<RegistroeSocial> registros)
        {
            // Rereads the events from the store, so the result holds the stored instances and only
            // those still Pendente; ids the store lacks, and events already in a lot or
            // inconsistent, drop out.
            var ids = registros.Select(r => r.Id).ToList();
            return Dados.RegistroseSocial.Where(r => ids.Contains(r.Id) && r.Situacao == SituacaoRegistroeSocial.Pendente).ToList();
        }

        /// <summary>Lotes de até 50 eventos, dos que podem ir juntos.</summary>
        public LoteEnvioeSocial[] CriaLotesEnvioeSocial(List<RegistroeSocial> eventos, ushort idResponsavel, OrigemRegistroeSocial origem)
        {
            // Fechamento and reabertura events are left to CriaLotesEnvioeSocialPorRegistro, and
            // the rest is cut in order into chunks of 50: 120 events give lots of 50, 50 and 20.
            // The lots come back with Id 0 and are not stored.
            var juntos = eventos.Where(e => !EnviaSozinho(e.Tipo)).ToList();
            var lotes = new List<LoteEnvioeSocial>();
            for (int i = 0; i < juntos.Count; i += EventosPorLote)
                lotes.Add(new LoteEnvioeSocial { IdResponsavel = idResponsavel, Origem = origem, IdsRegistros = juntos.Skip(i).Take(EventosPorLote).Select(e => e.Id).ToList() });
            return lotes.ToArray();
        }

        /// <summary>Um lote por evento para os que vão sozinhos (fechamento e reabertura).</summary>
        public Dictionary<TipoRegistroeSocial, List<LoteEnvioeSocial>> CriaLotesEnvioeSocialPorRegistro(List<RegistroeSocial> eventos, ushort idResponsavel, OrigemRegistroeSocial origem)
        {
            // Takes only S-1298 and S-1299 events, grouped by type with one lot per event; a type
            // with no events has no key.
            return eventos.Where(e => EnviaSozinho(e.Tipo)).GroupBy(e => e.Tipo)
                .ToDictionary(g => g.Key, g => g.Select(e => new LoteEnvioeSocial { IdResponsavel = idResponsavel, Origem = origem, IdsRegistros = new List<uint> { e.Id } }).ToList());
        }

        public void AdicionaDescricaoLotes(ref Dictionary<TipoRegistroeSocial, List<LoteEnvioeSocial>> lotes, LoteEnvioeSocial.TipoEnvioLote tipo)
        {
            // Numbering runs within each type: two S-1299 lots with MultiplosLotes get "Lote de
            // eventos 1/2" and "Lote de eventos 2/2" after the type description and " - ".
            foreach (var par in lotes)
                for (int i = 0; i < par.Value.Count; i++)
                    par.Value[i].Descricao = RegistroeSocial.GetDescricaoTipoEvento(par.Key) + " - " + par.Value[i].GetDescricaoLote(i, par.Value.Count, tipo);
        }

        /// <summary>Grava o lote e marca seus eventos como em lote.</summary>
        public void Grava(ref LoteEnvioeSocial lote)
        {
            var dados = Dados;
            // A new lot takes the next Id, which is written into the caller's object.
            if (lote.Id == 0) lote.Id = ArmazemRadar.ProximoId(dados.LotesEnvio, x => x.Id);
            var id = lote.Id;
            dados.LotesEnvio.RemoveAll(x => x.Id == id);
            dados.LotesEnvio.Add(lote);
            var ids = lote.IdsRegistros;
            // The lot's events are set to EmLote and pointed at it even if they were in another
            // lot before, and the store is written on every call.
            foreach (var r in dados.RegistroseSocial.Where(r => ids.Contains(r.Id)))
            {
                r.Situacao = SituacaoRegistroeSocial.EmLote;
                r.IdLote = id;
            }
            ArmazemRadar.Grava();
        }

        public void GravaEventosLotePorRegistro(ref Dictionary<TipoRegistroeSocial, List<LoteEnvioeSocial>> lotes)
        {
            foreach (var lote in lotes.SelectMany(x => x.Value))
            {
                // Copied to a local because a foreach variable cannot be passed by ref; the lot is
                // a reference type, so the Id set by Grava still reaches the object in the
                // dictionary.
                var l = lote;
                Grava(ref l);
            }
        }
    }
}

namespace WK.Radar.Folha.eSocial
{
    /// <summary>Parâmetros de uma gravação de período.</summary>
    public class ParametrosPeriodo
    {
        public AbreEmpresaResult Empresa { get; set; }
        public PeriodoeSocial Periodo { get; set; }
        /// <summary>
        /// When true, existing periods match regardless of matriz and every company's matriz is
        /// recomputed.
        /// </summary>
        public bool MultiEmpresa { get; set; }
    }
}

namespace WK.Radar.Folha.eSocial.Biz
{
    /// <summary>Eventos do eSocial da empresa.</summary>
    public class RegistroseSocialBiz : BizBase
    {
        public RegistroseSocialBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// Every event of the period, in store order.
        /// </summary>
        public RegistroeSocial[] BuscaPorPeriodo(uint idPeriodo) => Dados.RegistroseSocial.Where(r => r.IdPeriodo == idPeriodo).ToArray();
    }
}

namespace WK.Radar.Folha.eSocial.Registros
{
    /// <summary>Um evento do eSocial.</summary>
    public class RegistroeSocialBiz : BizBase
    {
        public RegistroeSocialBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// Null when no event has the id.
        /// </summary>
        public RegistroeSocial Le(uint id) => Dados.RegistroseSocial.FirstOrDefault(r => r.Id == id);
    }
}

namespace WK.Radar.Folha.eSocial.Internal
{
    using WK.Remoting;
    using WK.Radar.eSocial.Biz;

    public class ParametrosGravacaoProgressBar
    {
        /// <summary>A gravação roda no núcleo (fora da tela): a tela fecha o progresso no fim.</summary>
        public bool ExecucaoRemota { get; set; } = true;
    }

    /// <summary>
    /// Gravação dos períodos: para cada empresa, um período por competência da faixa, e os
    /// eventos de cada filial ativa conforme o tipo do período.
    /// </summary>
    public class InternalGravaPeriodoBiz : IDisposable
    {
        /// <summary>Eventos que não se geram na competência e versão dadas (a tela os esconde).</summary>
        public static TipoRegistroeSocial[] FiltrarTipoEventos(Competencia competencia, decimal versao)
        {
            // Periodo, S-1298 and S-1299 are always hidden, since they follow from the period
            // type. S-2500 and S-2501 are also hidden before version 1.1 or for competências
            // before 10/2023, and MinValue skips the date test: at version 1.2, 09/2023 hides five
            // types and 11/2023 three.
            var ocultos = new List<TipoRegistroeSocial> { TipoRegistroeSocial.Periodo, TipoRegistroeSocial.S1298_Reabertura, TipoRegistroeSocial.S1299_Fechamento };
            if (versao < 1.1m || (competencia != Competencia.MinValue && competencia < new Competencia(10, 2023)))
            {
                ocultos.Add(TipoRegistroeSocial.S2500_ProcessoTrabalhista);
                ocultos.Add(TipoRegistroeSocial.S2501_InfoTributariaProcTrab);
            }
            return ocultos.ToArray();
        }

        private static IEnumerable<TipoRegistroeSocial> Eventos(PeriodoeSocial periodo)
        {
            // Only EventoPeriodico uses the chosen TiposGeracao, while Invalido and TabelaDominio
            // generate no events, so such periods are saved alone.
            switch (periodo.Tipo)
            {
                case TipoPeriodoeSocial.Fechamento: return new[] { TipoRegistroeSocial.S1299_Fechamento };
                case TipoPeriodoeSocial.Reabertura: return new[] { TipoRegistroeSocial.S1298_Reabertura };
                case TipoPeriodoeSocial.EventoPeriodico: return periodo.TiposGeracao;
                default: return new TipoRegistroeSocial[0];
            }
        }

        /// <summary>
        /// For each company with active branches, saves one period per month of the range from the
        /// model and regenerates its unsent events, returning only the periods of
        /// parametros.Empresa. Blocked months go to ocorrencias, and every new event is appended to
        /// registrosGerados.
        /// </summary>
        public IEnumerable<PeriodoeSocial> FazGravacaoColetiva(AbreEmpresaResult[] empresas, TipoIdentificacaoAmbiente ambiente, decimal versao,
            ParametrosPeriodo parametros, ref OcorrenciaCollection ocorrencias, ref List<RegistroeSocial> registrosGerados)
        {
            var gravados = new List<PeriodoeSocial>();
            var modelo = parametros.Periodo;
            // With CompetenciaInicial at MinValue the range is the single Competencia, and a
            // CompetenciaFinal before the start leaves one month. From 11/2023 to 02/2024 the loop
            // visits 11/2023, 12/2023, 01/2024 and 02/2024.
            var inicial = modelo.CompetenciaInicial != Competencia.MinValue ? modelo.CompetenciaInicial : modelo.Competencia;
            var final = modelo.CompetenciaFinal >= inicial ? modelo.CompetenciaFinal : inicial;
            // Companies without active branches are skipped with no ocorrência.
            foreach (var empresa in empresas.Where(e => e.FiliaisAtivas.Any()))
            {
                var dados = ArmazemRadar.Dados(empresa.Empresa);
                for (var c = inicial; c <= final; c = c.Mes >= 12 ? new Competencia(1, c.Ano + 1) : new Competencia(c.Mes + 1, c.Ano))
                {
                    // An existing period matches on type and month, on the model's Id when it has
                    // one, and on matriz unless MultiEmpresa is set.
                    var existente = dados.PeriodoseSocial.FirstOrDefault(p => p.Tipo == modelo.Tipo && p.Competencia == c && (modelo.Id == 0 || p.Id == modelo.Id)
                        && (parametros.MultiEmpresa || p.IdMatriz == modelo.IdMatriz));
                    // Any Efetivo event leaves that month untouched and adds an ocorrência
                    // instead.
                    if (existente != null && dados.RegistroseSocial.Any(r => r.IdPeriodo == existente.Id && r.Situacao == SituacaoRegistroeSocial.Efetivo))
                    {
                        ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, $"Período {existente.Codigo} com eventos efetivos não foi alterado.", $"Competência {c}."));
                        continue;
                    }
                    var periodo = (PeriodoeSocial)modelo.Clone();
                    // Taking the existing Id and Codigo makes Grava replace that period instead of
                    // adding another.
                    periodo.Id = existente?.Id ?? 0;
                    periodo.Codigo = existente?.Codigo ?? ChaveComposta.MinValue;
                    periodo.Competencia = c;
                    periodo.IdsFiliais = empresa.FiliaisAtivas.ToList();
                    // For other companies, or for all of them with MultiEmpresa, the matriz comes
                    // from the first active branch found in the store, and is 0 when none is
                    // found.
                    if (parametros.MultiEmpresa || empresa.Empresa != parametros.Empresa?.Empresa)
                        periodo.IdMatriz = dados.Filiais.Where(f => empresa.FiliaisAtivas.Contains(f.Id)).Select(f => f.IdMatriz).FirstOrDefault();
                    periodo = PeriodoeSocialBiz.Grava(dados, periodo);

                    // Enviado and Efetivo events are kept, while pending, in-lot and inconsistent
                    // ones are dropped and generated again with new ids.
                    dados.RegistroseSocial.RemoveAll(r => r.IdPeriodo == periodo.Id && r.Situacao != SituacaoRegistroeSocial.Efetivo && r.Situacao != SituacaoRegistroeSocial.Enviado);
                    foreach (var idFilial in periodo.IdsFiliais)
                    {
                        foreach (var tipo in Eventos(periodo))
                        {
                            // One event per active branch and event type; ProximoId runs after
                            // each earlier Add, so each call sees the events added so far.
                            var r = new RegistroeSocial
                            {
                                Id = ArmazemRadar.ProximoId(dados.RegistroseSocial, x => x.Id),
                                IdPeriodo = periodo.Id,
                                Empresa = empresa.Empresa,
                                IdFilial = idFilial,
                                Tipo = tipo,
                                Competencia = c,
                                Retificacao = periodo.GerarRetificacao
                            };
                            dados.RegistroseSocial.Add(r);
                            registrosGerados.Add(r);
                        }
                    }
                    // A null parametros.Empresa returns no periods, though every company is still
                    // saved.
                    if (empresa.Empresa == parametros.Empresa?.Empresa) gravados.Add(periodo);
                }
            }
            // The store is written once, after all companies.
            ArmazemRadar.Grava();
            return gravados;
        }

        public void Dispose() { }
    }

    /// <summary>Auditoria dos eventos antes do envio.</summary>
    public class InternaleSocialBiz : IDisposable
    {
        /// <summary>Eventos de filial sem CNPJ ficam inconsistentes (uma ocorrência por filial).</summary>
        public IEnumerable<OcorrenciaException> AuditarInconsistencias(AbreEmpresaResult empresa, TipoIdentificacaoAmbiente ambiente, Filial filial, ref RegistroeSocial[] registros)
        {
            var ocorrencias = new List<OcorrenciaException>();
            // A blank CNPJ marks every given event Inconsistente in the store, which keeps it out
            // of BuscaEventosDisponiveisParaEnvio; with a CNPJ nothing changes and the list comes
            // back empty.
            if (string.IsNullOrWhiteSpace(filial.Cnpj))
            {
                var dados = ArmazemRadar.Dados(empresa.Empresa);
                var ids = registros.Select(r => r.Id).ToList();
                foreach (var r in dados.RegistroseSocial.Where(r => ids.Contains(r.Id))) r.Situacao = SituacaoRegistroeSocial.Inconsistente;
                ArmazemRadar.Grava();
                ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, $"Filial {filial.Codigo} - {filial.Identificacao} sem CNPJ.", $"{registros.Length} evento(s) ficam inconsistentes."));
            }
            return ocorrencias;
        }

        public void Dispose() { }
    }
}
