// Stand-in for the ERP core's business layer (company database and payroll/tax computation,
// not here): plain rules over the local store of records (WK.Radar.Data.ArmazemRadar).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Biz
{
    /// <summary>Base dos objetos de negócio: a empresa em que trabalham e seus dados.</summary>
    public partial class BizBase : IDisposable
    {
        /// <summary>
        /// This may be null. The Empresa getter then falls back to the open company on each read,
        /// so the object follows whichever company is current at the moment of the call.
        /// </summary>
        private AbreEmpresaResult empresa;

        public BizBase(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        /// <summary>A empresa do objeto; sem uma, a empresa aberta.</summary>
        public AbreEmpresaResult Empresa
        {
            get => empresa ?? RadarInstance.EmpresaAtual;
            set => empresa = value;
        }

        public void SetEmpresa(AbreEmpresaResult empresa) => Empresa = empresa;

        /// <summary>Ambiente do eSocial em que o objeto trabalha.</summary>
        public WK.Radar.eSocial.Objetos.TipoIdentificacaoAmbiente Ambiente { get; private set; }

        public void SetAmbienteeSocial(WK.Radar.eSocial.Objetos.TipoIdentificacaoAmbiente ambiente) => Ambiente = ambiente;

        /// <summary>
        /// The store is looked up again on every access. Methods copy it into a local variable so
        /// that a whole operation works on a single lookup.
        /// </summary>
        protected DadosEmpresa Dados => ArmazemRadar.Dados(Empresa.Empresa);

        /// <summary>
        /// Biz methods call this after each change to persist the store.
        /// </summary>
        protected static void Grava() => ArmazemRadar.Grava();

        /// <summary>
        /// The base version does nothing. The using blocks around Biz objects matter only for types
        /// that override Dispose.
        /// </summary>
        public virtual void Dispose() { }
    }

    public partial class FilialBiz : BizBase
    {
        public FilialBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public Filial Le(ushort id) => Dados.Filiais.FirstOrDefault(f => f.Id == id);

        /// <summary>
        /// This delegates to TributoBiz on the same company, so branches and the payroll use one
        /// source for closed months.
        /// </summary>
        public PeriodosEmpresarial GetPeriodosEmpresarial() => new WK.Radar.Folha.Biz.TributoBiz(Empresa).GetPeriodosEmpresarial();

        /// <summary>
        /// With incluirInativas false, only branches whose Ativa flag is set are returned, ordered
        /// by code.
        /// </summary>
        public Filial[] Busca(bool incluirInativas) => Dados.Filiais.Where(f => incluirInativas || f.Ativa).OrderBy(f => f.Codigo).ToArray();
    }

    /// <summary>Dias úteis: fins de semana e feriados nacionais fixos não são úteis.</summary>
    public partial class FeriadoBiz : BizBase
    {
        /// <summary>
        /// Each entry is a month and day pair, checked against every year. Holidays without a fixed
        /// date are not in the table.
        /// </summary>
        private static readonly int[][] FeriadosNacionais =
        {
            new[] { 1, 1 }, new[] { 4, 21 }, new[] { 5, 1 }, new[] { 9, 7 }, new[] { 10, 12 },
            new[] { 11, 2 }, new[] { 11, 15 }, new[] { 11, 20 }, new[] { 12, 25 }
        };

        public FeriadoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// This is static and reads no company data, so the answer is the same for every branch and
        /// company.
        /// </summary>
        public static bool EhDiaUtil(DateTime data)
        {
            if (data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday) return false;
            return !FeriadosNacionais.Any(f => f[0] == data.Month && f[1] == data.Day);
        }

        /// <summary>
        /// O dia útil para a data: ela mesma quando útil; senão o anterior (antecipar) ou o
        /// seguinte (prorrogar), contando <paramref name="dias"/> dias úteis.
        /// </summary>
        public DateTime GetDiaUtil(ushort idFilial, DateTime data, bool prorrogar, bool antecipar, int dias, TipoFeriado tipo)
        {
            // A working date is returned unchanged, whatever dias is.
            if (EhDiaUtil(data)) return data;
            // The search goes backwards only when antecipar is set and prorrogar is not; with both
            // set it goes forward.
            int passo = antecipar && !prorrogar ? -1 : 1;
            var d = data;
            int achados = 0;
            // A dias value below 1 is treated as 1. For a Saturday with antecipar and dias 1, the
            // loop stops on the Friday before. With dias 2 it stops on the Thursday, if both days
            // are working days.
            while (achados < Math.Max(dias, 1))
            {
                d = d.AddDays(passo);
                if (EhDiaUtil(d)) achados++;
            }
            return d;
        }
    }
}

namespace WK.Radar.Folha.Biz
{
    using WK.Radar.Biz;

    /// <summary>Mensagens do log de operações da folha.</summary>
    public static class LogFPBiz
    {
        /// <summary>O prefixo seguido das propriedades simples do registro ("Nome: valor.").</summary>
        public static string CriaMensagem(object registro, string prefixo, Modulo modulo)
        {
            // A null record yields just the prefix, or an empty string when the prefix is null
            // too.
            if (registro == null) return prefixo ?? string.Empty;
            // Only readable, non-indexed properties of simple types are included. Lists and nested
            // objects are left out, so changes to them do not show in the message.
            var partes = registro.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(Competencia) || p.PropertyType == typeof(ChaveComposta)))
                .Select(p => $"{p.Name}: {Formata(p.GetValue(registro, null))}.");
            // With prefix "Alterado" and a record whose Codigo is 5 and Tipo is Empresa, the
            // result is "Alterado Codigo: 5. Tipo: Empresa." Trim removes the leading space when
            // the prefix is empty.
            return ((prefixo ?? string.Empty) + " " + string.Join(" ", partes)).Trim();
        }

        /// <summary>
        /// Enums print their Description text. Any other value goes through Convert.ToString, which
        /// gives an empty string for null.
        /// </summary>
        private static string Formata(object valor) => valor is Enum e ? EnumHelper.GetDescricao(e) : Convert.ToString(valor);

        /// <summary>Mensagens de antes e depois de uma alteração.</summary>
        public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo, Modulo modulo)
        {
            return new MessageDePara(CriaMensagem(inicial, prefixo, modulo), CriaMensagem(editado, prefixo, modulo));
        }
    }

    public class MessageDePara
    {
        public MessageDePara(string de, string para)
        {
            De = de;
            Para = para;
        }

        public string De { get; }
        public string Para { get; }

        /// <summary>
        /// The two texts are compared as strings, so only changes to the simple properties that
        /// CriaMensagem includes count as an alteration.
        /// </summary>
        public bool RegistroFoiAlterado() => De != Para;
    }

    /// <summary>Usuário do eSocial/tributos na empresa (ambiente, leiaute, empresas que vê).</summary>
    public class UsuarioeSocialBiz : BizBase
    {
        public UsuarioeSocialBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public UsuarioeSocial GetUsuarioeSocial(AbreEmpresaResult empresa, TipoUsuarioeSocial tipo)
        {
            // This reads the company and user of the argument, not of the Biz object.
            var dados = ArmazemRadar.Dados(empresa.Empresa);
            var u = dados.UsuarioseSocial.FirstOrDefault(x => x.Usuario == empresa.Usuario && x.Tipo == tipo);
            if (u != null) return u;
            // When nothing is stored, a new unsaved user is returned. For the Tributo type it sees
            // only the given company. Nothing is stored until Grava.
            u = tipo == TipoUsuarioeSocial.Tributo ? new UsuarioTributo { Empresas = new List<string> { empresa.Empresa } } : new UsuarioeSocial();
            u.Usuario = empresa.Usuario;
            u.Tipo = tipo;
            return u;
        }

        public void Grava(UsuarioeSocial usuario)
        {
            var lista = Dados.UsuarioseSocial;
            // An empty user name is filled from this object's company before matching, so the
            // record lands under the current user.
            if (string.IsNullOrEmpty(usuario.Usuario)) usuario.Usuario = Empresa.Usuario;
            // Other records of the same user and type are removed, while this instance is kept if
            // it is already stored, so each user and type keeps a single record after the save.
            lista.RemoveAll(x => x.Usuario == usuario.Usuario && x.Tipo == usuario.Tipo && !ReferenceEquals(x, usuario));
            if (!lista.Contains(usuario)) lista.Add(usuario);
            Grava();
        }
    }

    /// <summary>
    /// Apurações de tributos e suas guias. Gerar tributos soma as bases que o cálculo da folha
    /// deixou no armazém, por filial e tipo, e grava uma guia para cada soma.
    /// </summary>
    public class TributoBiz : BizBase
    {
        public TributoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// Both readers return the store's objects directly, so changing them changes the store
        /// without going through Grava.
        /// </summary>
        public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio() => Dados.Periodos;

        public PropriedadesFolha LePropriedadesFolha() => Dados.PropriedadesFolha;

        /// <summary>Meses fechados (até o bloqueio), que a árvore mostra à parte.</summary>
        public PeriodosEmpresarial GetPeriodosEmpresarial()
        {
            var p = Dados.Periodos;
            var lista = new PeriodosEmpresarial();
            // With no blocking month set, no month counts as closed.
            if (p.BloquearAte == MesAno.MinValue) return lista;
            // The walk moves month by month from the start of the view and stops at the blocking
            // month or at the end of the view, whichever comes first. With the view at months 1 to
            // 12 and blocking at month 3, the list holds months 1, 2 and 3.
            for (var m = p.InicioVisualizacao; m <= p.BloquearAte && m <= p.TerminoVisualizacao; m = m.Adiciona(1)) lista.Add(m);
            return lista;
        }

        public Tributo[] Busca(AbreEmpresaResult empresa, TributoFiltro filtro)
        {
            // The argument's company is used, not this object's.
            var dados = ArmazemRadar.Dados(empresa.Empresa);
            return dados.Tributos
                .Where(t => t.Competencia >= filtro.CompetenciaInicial && t.Competencia <= filtro.CompetenciaFinal)
                .Where(t => filtro.IncluirFiliaisInativas || (dados.Filiais.FirstOrDefault(f => f.Id == t.IdMatriz)?.Ativa ?? true))
                .Select(t => (Tributo)t.Clone())
                .ToArray();
        }

        public Tributo Existe(Competencia competencia, ushort idMatriz, bool gerarRateioCC)
        {
            // All three keys must match: the same competência and matriz with the other
            // GerarRateioCC setting is a separate apuração.
            var t = Dados.Tributos.FirstOrDefault(x => x.Competencia == competencia && x.IdMatriz == idMatriz && x.GerarRateioCC == gerarRateioCC);
            return (Tributo)t?.Clone();
        }

        /// <summary>Grava a apuração; uma nova recebe id e código.</summary>
        public void Grava(ref Tributo tributo)
        {
            var dados = Dados;
            // t is the caller's own object, so the Id and code set below also show on it before it
            // is replaced by a clone.
            var t = tributo;
            if (t.Id == 0)
            {
                t.Id = ArmazemRadar.ProximoId(dados.Tributos, x => x.Id);
                // The code pairs the competência year with the next second part among the
                // apurações of that year, so numbering restarts each year.
                t.Codigo = new ChaveComposta((uint)t.Competencia.Ano, ArmazemRadar.ProximoId(dados.Tributos.Where(x => x.Codigo.Parte1 == t.Competencia.Ano), x => x.Codigo.Parte2));
            }
            if (string.IsNullOrEmpty(t.Empresa)) t.Empresa = Empresa.Empresa;
            dados.Tributos.RemoveAll(x => x.Id == t.Id);
            // The store keeps one clone and the caller gets another, so later changes on either
            // side stay apart.
            dados.Tributos.Add((Tributo)t.Clone());
            Grava();
            tributo = (Tributo)t.Clone();
        }

        /// <summary>Exclui a apuração e suas guias (e a integração delas).</summary>
        public bool Exclui(Tributo tributo)
        {
            // The apuração's own company is used when it has one; otherwise this object's company
            // is used.
            var dados = ArmazemRadar.Dados(string.IsNullOrEmpty(tributo.Empresa) ? Empresa.Empresa : tributo.Empresa);
            // Nothing is removed when no apuração has the id. Exclui does not check for paid guias
            // itself, so PodeExcluir is meant to be called first.
            if (dados.Tributos.RemoveAll(x => x.Id == tributo.Id) == 0) return false;
            // This removes every guia of the apuração, paid ones included.
            dados.Guias.RemoveAll(g => g.IdTributo == tributo.Id);
            Grava();
            return true;
        }

        /// <summary>
        /// Uma apuração com guia paga no financeiro não pode ser excluída (uma ocorrência por
        /// guia); com guia só integrada, pode, desde que a integração seja excluída junto
        /// (falso sem ocorrências).
        /// </summary>
        public bool PodeExcluir(Tributo tributo, OcorrenciaCollection ocorrencias)
        {
            var dados = ArmazemRadar.Dados(string.IsNullOrEmpty(tributo.Empresa) ? Empresa.Empresa : tributo.Empresa);
            var guias = dados.Guias.Where(g => g.IdTributo == tributo.Id).ToList();
            // With one paid guia and one integrated guia, one occurrence is added and the method
            // returns false.
            foreach (var g in guias.Where(g => g.Baixado))
            {
                ocorrencias.Add(new OcorrenciaEmpresaException(dados.Empresa, Objetos.Tributo.GetLegendaApuracaoTributo(g.Tipo),
                    $"Guia {g.Codigo} com pagamento baixado no Radar Financeiro."));
            }
            return !guias.Any(g => g.Integrado || g.Baixado);
        }

        /// <summary>Guias de uma apuração, de um grupo de tipos.</summary>
        public GuiaTributo[] BuscaGuias(Tributo tributo, Func<TipoTributo, bool> tipo)
        {
            var dados = ArmazemRadar.Dados(string.IsNullOrEmpty(tributo.Empresa) ? Empresa.Empresa : tributo.Empresa);
            // The predicate picks the group of types. Passing t => true returns all guias of the
            // apuração, ordered by code.
            return dados.Guias.Where(g => g.IdTributo == tributo.Id && tipo(g.Tipo)).OrderBy(g => g.Codigo).ToArray();
        }

        /// <summary>Exclui uma guia da apuração.</summary>
        public bool ExcluiGuia(Tributo tributo, ChaveComposta codigo)
        {
            var dados = ArmazemRadar.Dados(string.IsNullOrEmpty(tributo.Empresa) ? Empresa.Empresa : tributo.Empresa);
            // Paid guias are never removed. The store is saved only when something was removed.
            int n = dados.Guias.RemoveAll(g => g.IdTributo == tributo.Id && g.Codigo == codigo && !g.Baixado);
            if (n > 0) Grava();
            return n > 0;
        }

        /// <summary>Quadro de totais: por grupo, a linha agrupadora e as guias; no fim, o total.</summary>
        public TributoTotalizacao[] BuscaDadosConsolidados(Tributo tributo)
        {
            var linhas = new List<TributoTotalizacao>();
            // A null or unsaved apuração gives no lines at all, not even a total.
            if (tributo == null || tributo.Id == 0) return linhas.ToArray();
            var guias = BuscaGuias(tributo, t => true);
            // GetTipoValor maps each tax type to a display group, so several types can share one
            // grouping line. Groups are ordered by that value.
            foreach (var grupo in guias.GroupBy(g => TributoTotalizacao.GetTipoValor(g.Tipo)).OrderBy(g => g.Key))
            {
                linhas.Add(new TributoTotalizacao
                {
                    TipoLinha = TipoLinhaTotalizacao.Agrupadora,
                    TipoTributo = grupo.Key,
                    ValorPrincipal = grupo.Sum(g => g.ValorPrincipal),
                    ValorJuros = grupo.Sum(g => g.ValorJuros),
                    ValorMulta = grupo.Sum(g => g.ValorMulta),
                    Emissao = UnicaData(grupo.Select(g => g.Emissao)),
                    Pagamento = UnicaData(grupo.Select(g => g.Pagamento))
                });
                // Each grouping line is followed by one detail line per guia of the group.
                linhas.AddRange(grupo.Select(g => new TributoTotalizacao
                {
                    TipoLinha = TipoLinhaTotalizacao.Detalhe,
                    TipoTributo = grupo.Key,
                    ValorPrincipal = g.ValorPrincipal,
                    ValorJuros = g.ValorJuros,
                    ValorMulta = g.ValorMulta,
                    Emissao = g.Emissao,
                    Pagamento = g.Pagamento
                }));
            }
            // The total line is always added for a saved apuração. With no guias, its values are
            // zero and both dates are DateTime.MinValue.
            linhas.Add(new TributoTotalizacao
            {
                TipoLinha = TipoLinhaTotalizacao.TotalGeral,
                TipoTributo = TipoValorTotalizacao.Total,
                ValorPrincipal = guias.Sum(g => g.ValorPrincipal),
                ValorJuros = guias.Sum(g => g.ValorJuros),
                ValorMulta = guias.Sum(g => g.ValorMulta),
                Emissao = UnicaData(guias.Select(g => g.Emissao)),
                Pagamento = UnicaData(guias.Select(g => g.Pagamento))
            });
            return linhas.ToArray();
        }

        /// <summary>A data comum a todas; DateTime.MaxValue quando são várias.</summary>
        private static DateTime UnicaData(IEnumerable<DateTime> datas)
        {
            // Only the day part counts: two guias on the same day at different times give one
            // date.
            var distintas = datas.Select(d => d.Date).Distinct().ToList();
            if (distintas.Count == 0) return DateTime.MinValue;
            return distintas.Count == 1 ? distintas[0] : DateTime.MaxValue;
        }

        /// <summary>
        /// Gera as guias dos tipos pedidos, na competência, para as filiais do filtro (todas as
        /// ativas quando nenhuma), somando as bases da folha (só dos empregados do filtro, se há).
        /// Uma apuração por matriz; guias antes geradas dos mesmos tipos são refeitas.
        /// </summary>
        public static ResultadoApuracaoTributo GeraTributos(AbreEmpresaResult empresa, TributoApuracao filtro, RemoteEventHandler progresso)
        {
            var resultado = new ResultadoApuracaoTributo { Empresa = empresa };
            var dados = ArmazemRadar.Dados(empresa.Empresa);
            var aviso = new RemoteEventBroadcaster();
            // The progress handler is optional; without one, messages are sent to no listener.
            if (progresso != null) aviso.RemoteEvent += progresso;

            // Each flag set in filtro.Tipo becomes one tax type to compute, and Nenhum is left
            // out.
            var tipos = EnumHelper.GetFlags(filtro.Tipo).Cast<TipoTributo>().Where(t => t != TipoTributo.Nenhum).ToList();
            // Branches named in the filter are used even if inactive. Ids that match no stored
            // branch are dropped on the next line.
            var idsFiliais = filtro.GetFiliais().Length > 0 ? filtro.GetFiliais() : dados.Filiais.Where(f => f.Ativa).Select(f => f.Id).ToArray();
            var filiais = dados.Filiais.Where(f => idsFiliais.Contains(f.Id)).ToList();
            var funcionarios = filtro.GetFuncionarios();
            var propriedades = dados.PropriedadesFolha;

            if (tipos.Count == 0 || filiais.Count == 0)
            {
                resultado.Ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, "Diversos", "Nenhum tributo ou filial selecionado."));
                return resultado;
            }

            using (var biz = new TributoBiz(empresa))
            {
                foreach (var matriz in filiais.GroupBy(f => f.IdMatriz))
                {
                    // An existing apuração with the same competência, matriz and GerarRateioCC is
                    // reused. Otherwise a new one is built and saved only if it gets guias.
                    var tributo = biz.Existe(filtro.Competencia, matriz.Key, filtro.GerarRateioCC)
                        ?? new Tributo { Competencia = filtro.Competencia, IdMatriz = matriz.Key, GerarRateioCC = filtro.GerarRateioCC, Empresa = empresa.Empresa, Usuario = empresa.Usuario };
                    var guias = new List<GuiaTributo>();
                    int passo = 0;
                    foreach (var tipo in tipos)
                    {
                        // Progress counts types within one matriz, so Atual starts again at 1 for
                        // each matriz.
                        aviso.Envia(new RemoteEventArgs { Mensagem = $"Apurando {Tributo.GetLegendaApuracaoTributo(tipo)}...", Atual = ++passo, Total = tipos.Count });
                        foreach (var filial in matriz)
                        {
                            var bases = dados.BasesTributos.Where(b => b.Competencia == filtro.Competencia && b.IdFilial == filial.Id && b.Tipo == tipo
                                && (funcionarios.Length == 0 || funcionarios.Contains(b.IdFuncionario))).ToList();
                            // Each tax type, branch and revenue code yields at most one guia.
                            foreach (var porReceita in bases.GroupBy(b => b.CodigoReceita))
                            {
                                var valor = porReceita.Sum(b => b.Valor);
                                // Sums that are not positive make no guia. Bases of 100 and -30
                                // under one revenue code give a guia of 70; 50 and -50 give none.
                                if (valor <= 0) continue;
                                guias.Add(new GuiaTributo
                                {
                                    Tipo = tipo,
                                    Competencia = filtro.Competencia,
                                    IdFilial = filial.Id,
                                    CodigoReceita = porReceita.Key,
                                    ValorPrincipal = valor,
                                    Emissao = filtro.DataEmissao,
                                    Pagamento = filtro.DataPagamento,
                                    TipoDCTFWeb = propriedades.GerarDCTFWeb ? Tributo.GetTipoDCTFWeb(tipo) : TipoDCTFWeb.Nenhum
                                });
                            }
                        }
                    }
                    if (guias.Count == 0)
                    {
                        resultado.Ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, "Diversos",
                            $"Nenhum valor a apurar na competência {filtro.Competencia} para a matriz {matriz.Key}."));
                        // This matriz is skipped without saving, and the remaining ones are still
                        // processed.
                        continue;
                    }

                    // The apuração is saved first because the guias below need its Id and code.
                    biz.Grava(ref tributo);
                    var refeitos = guias.Select(g => g.Tipo).Distinct().ToList();
                    // Only types that received new guias are cleared, and paid guias are kept. A
                    // type with no new values keeps its earlier guias.
                    dados.Guias.RemoveAll(g => g.IdTributo == tributo.Id && refeitos.Contains(g.Tipo) && !g.Baixado);
                    foreach (var g in guias)
                    {
                        // Each guia is added before the next id is drawn, so the ids within one
                        // run differ.
                        g.Id = ArmazemRadar.ProximoId(dados.Guias, x => x.Id);
                        g.IdTributo = tributo.Id;
                        // The code pairs the second part of the apuração's code with the guia Id.
                        g.Codigo = new ChaveComposta(tributo.Codigo.Parte2, g.Id);
                        dados.Guias.Add(g);
                        // Valores maps each tax type to the codes of its new guias across all
                        // matrices. Filiais lists each branch once.
                        if (!resultado.Valores.TryGetValue(g.Tipo, out var codigos)) resultado.Valores[g.Tipo] = codigos = new List<ChaveComposta>();
                        codigos.Add(g.Codigo);
                        if (!resultado.Filiais.Contains(g.IdFilial)) resultado.Filiais.Add(g.IdFilial);
                    }
                    // The store is saved once per matriz.
                    Grava();
                    // When several matrices produce guias, only the first saved apuração is
                    // reported.
                    resultado.Tributo = resultado.Tributo ?? tributo;
                    resultado.Sucesso = true;
                }
            }
            aviso.Envia(new RemoteEventArgs { Mensagem = "Concluído.", Finalizado = false });
            return resultado;
        }
    }

    /// <summary>Vencimentos das guias DARF.</summary>
    public class ContextoDARF : BizBase
    {
        public ContextoDARF(AbreEmpresaResult empresa) : base(empresa) { }

        private DateTime Vencimento(DateTime competencia, ushort idMatriz, int dia)
        {
            // The due date is built from the month after the competência. A day 20 that falls on a
            // Sunday gives the Friday before, because antecipar is set.
            var mes = competencia.AddMonths(1);
            return new FeriadoBiz(Empresa).GetDiaUtil(idMatriz, DateTimeHelper.MontaData(mes.Year, mes.Month, dia), false, true, 1, TipoFeriado.Nacional);
        }

        /// <summary>IRRF: dia 20 do mês seguinte, antecipado se não útil.</summary>
        public DateTime BuscaDataVencimentoDARF(DateTime competencia, ushort idMatriz) => Vencimento(competencia, idMatriz, 20);

        /// <summary>Contribuição previdenciária sobre a receita (CPRB): dia 20 do mês seguinte.</summary>
        public DateTime BuscaDataVencimentoDARFContribuicao(DateTime competencia, ushort idMatriz) => Vencimento(competencia, idMatriz, 20);

        /// <summary>PIS sobre a folha: dia 25 do mês seguinte.</summary>
        public DateTime BuscaDataVencimentoDARFPis(DateTime competencia, ushort idMatriz) => Vencimento(competencia, idMatriz, 25);
    }

    /// <summary>Vencimentos das guias de previdência (GPS / DARF previdenciário).</summary>
    public class ContextoGPS : BizBase
    {
        public ContextoGPS(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>Dia 20 do mês seguinte à competência (13º: 20 de dezembro), antecipado se não útil.</summary>
        public DateTime BuscaDataVencimentoGPS(Competencia competencia, TipoGPS tipo, TipoGPSEmpresas empresas)
        {
            // Month 13 is the 13th salary, due on December 20 of the same year. For competência
            // month 12, the date is January 20 of the next year.
            DateTime data = competencia.Mes == 13
                ? new DateTime(competencia.Ano, 12, 20)
                : DateTimeHelper.MontaData(competencia.ParaMesAno().Adiciona(1).Ano, competencia.ParaMesAno().Adiciona(1).Mes, 20);
            // Branch 0 is passed, and only national fixed holidays and weekends are checked.
            return new FeriadoBiz(Empresa).GetDiaUtil(0, data, false, true, 1, TipoFeriado.Nacional);
        }
    }

    /// <summary>Contexto do FGTS: os dias úteis para o vencimento.</summary>
    public class ContextoGFIP : BizBase
    {
        public ContextoGFIP(AbreEmpresaResult empresa) : base(empresa)
        {
            // The holiday rules are built on the same company as the context.
            FeriadoBiz = new FeriadoBiz(empresa);
        }

        public FeriadoBiz FeriadoBiz { get; }
    }
}

namespace WK.Radar.Folha.Biz.Internal
{
    using WK.Radar.Biz;

    public static class InternalFazTributacaoBiz
    {
        /// <summary>Movimentos financeiros de tributos da empresa, para conferir duplicidade.</summary>
        public class ContextoTributos : IDisposable
        {
            /// <summary>
            /// The store is read from this company on every call.
            /// </summary>
            private readonly AbreEmpresaResult empresa;

            public ContextoTributos(AbreEmpresaResult empresa)
            {
                this.empresa = empresa;
                TributoBiz = new TributoBiz(empresa);
            }

            public TributoBiz TributoBiz { get; }

            /// <summary>
            /// Guias are matched by competência and type only, across every apuração and matriz of
            /// the company. The filter's branches and employees are not applied.
            /// </summary>
            private IEnumerable<GuiaTributo> Guias(TributoApuracao filtro, Func<TipoTributo, bool> tipo) =>
                ArmazemRadar.Dados(empresa.Empresa).Guias.Where(g => g.Competencia == filtro.Competencia && tipo(g.Tipo));

            /// <summary>
            /// This covers the IRRF, CPRB and PIS families plus the two DARF-GPS types.
            /// </summary>
            public GuiaTributo[] GetDARFs(TributoApuracao filtro) => Guias(filtro, t => Tributo.EhIRRF(t) || Tributo.EhCPRB(t) || Tributo.EhPIS(t) || t == TipoTributo.DARFGPS_NORMAL || t == TipoTributo.DARFGPS_COMPLEMENTAR).ToArray();

            public GuiaTributo[] GetGPSs(TributoApuracao filtro) => Guias(filtro, t => t == TipoTributo.INSS_NORMAL || t == TipoTributo.INSS_COMPLEMENTAR || t == TipoTributo.INSS_RESCISAO).ToArray();

            public GuiaTributo[] GetFGTSs(TributoApuracao filtro) => Guias(filtro, Tributo.EhFGTS).ToArray();

            /// <summary>
            /// Disposing the context disposes the TributoBiz it created.
            /// </summary>
            public void Dispose() => TributoBiz.Dispose();
        }
    }
}
