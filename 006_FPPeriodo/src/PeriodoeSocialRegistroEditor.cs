/*
 * Loads eSocial periods into a synchronized list that serves as the grid's data source, and
 * answers the base editor's save and delete events. Five business objects are created on first use
 * for the current company. When a company is initialized, only those already created are pointed
 * at it. A save runs either a collective recording across the tagged companies, with optional
 * simulated remote progress, or a simplified single save, and then shows the collected
 * occurrences. A delete checks the movement lock month and effective events and asks for
 * confirmation; the deleted or replaced records are then applied to the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.eSocial;
using WK.Radar.eSocial.Biz;
using WK.Radar.eSocial.Objetos;
using WK.Radar.Folha.eSocial;
using WK.Radar.Folha.eSocial.Biz;
using WK.Radar.Folha.eSocial.Registros;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPPeriodo
{
    public class PeriodoeSocialRegistroEditor : RadarRegistroEditor
    {
        private PeriodoeSocialBiz periodoeSocialBiz;
        private FuncionarioBiz funcionarioBiz;
        private FilialBiz filialBiz;
        private RegistroseSocialBiz registroseSocialBiz;
        private RegistroeSocialBiz registroeSocialBiz;

        /// <summary>
        /// Every read or change of the contents goes through CollectionHelper.GetSynchronizedList,
        /// never through the raw field.
        /// </summary>
        private ArrayList list = new ArrayList();

        /// <summary>
        /// Cleared at the start of each save and passed by ref to FazGravacaoColetiva, so that call
        /// may refill or reassign it; RegistrosGerados returns whatever this field holds at the
        /// time.
        /// </summary>
        private List<RegistroeSocial> registrosGerados = new List<RegistroeSocial>();

        public List<RegistroeSocial> RegistrosGerados
        {
            get { return this.registrosGerados; }
        }
        /// <summary>
        /// Replaces the contents with the items of lista but keeps the same ArrayList, so the
        /// object behind DataSource is unchanged.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            ArrayList sync = CollectionHelper.GetSynchronizedList(this.list);
            sync.Clear();
            sync.AddRange(lista.ToArray());
        }

        /// <summary>
        /// Goes through the properties, so any business object not yet created is created here for
        /// RadarInstance.EmpresaAtual before it receives the environment.
        /// </summary>
        public void SetAmbiente(TipoIdentificacaoAmbiente ambiente)
        {
            this.PeriodoeSocialBiz.SetAmbienteeSocial(ambiente);
            this.FuncionarioBiz.SetAmbienteeSocial(ambiente);
            this.FilialBiz.SetAmbienteeSocial(ambiente);
            this.RegistroseSocialBiz.SetAmbienteeSocial(ambiente);
            this.RegistroeSocialBiz.SetAmbienteeSocial(ambiente);
        }

        /// <summary>
        /// The four handlers attached here are detached in Dispose. Periods are loaded right away
        /// only if a company is already open; otherwise the list stays empty until a Mostra method
        /// is called.
        /// </summary>
        public PeriodoeSocialRegistroEditor()
        {
            this.RegistroType = typeof(PeriodoeSocial);

            RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
            this.GravaRegistros += this.OnGravaRegistros;
            this.ExcluiRegistros += this.OnExcluiRegistros;
            this.RegistrosExcluidos += this.OnRegistrosExcluidos;

            if (RadarInstance.TemEmpresaAberta)
            {
                this.BuscaPeriodoseSocial();
            }
        }

        /// <summary>
        /// Bound to RadarInstance.EmpresaAtual at first access. Later company changes reach it
        /// through OnInicializouEmpresa rather than by recreating it, and the same holds for the
        /// four properties below.
        /// </summary>
        internal PeriodoeSocialBiz PeriodoeSocialBiz
        {
            get { return this.periodoeSocialBiz ?? (this.periodoeSocialBiz = new PeriodoeSocialBiz(RadarInstance.EmpresaAtual)); }
        }

        internal FuncionarioBiz FuncionarioBiz
        {
            get { return this.funcionarioBiz ?? (this.funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        internal FilialBiz FilialBiz
        {
            get { return this.filialBiz ?? (this.filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        internal RegistroseSocialBiz RegistroseSocialBiz
        {
            get { return this.registroseSocialBiz ?? (this.registroseSocialBiz = new RegistroseSocialBiz(RadarInstance.EmpresaAtual)); }
        }

        internal RegistroeSocialBiz RegistroeSocialBiz
        {
            get { return this.registroeSocialBiz ?? (this.registroeSocialBiz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual)); }
        }

        private void BuscaPeriodoseSocial()
        {
            this.MostraPeriodoseSocial(new PeriodoeSocialFiltro());
        }

        /// <summary>
        /// Business objects not yet created are skipped, because they will read EmpresaAtual when
        /// first accessed. The displayed list is not reloaded here.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (this.periodoeSocialBiz != null)
            {
                this.periodoeSocialBiz.Empresa = e.Empresa;
            }

            if (this.funcionarioBiz != null)
            {
                this.funcionarioBiz.Empresa = e.Empresa;
            }

            if (this.filialBiz != null)
            {
                this.filialBiz.Empresa = e.Empresa;
            }
            if (this.registroseSocialBiz != null)
            {
                this.registroseSocialBiz.Empresa = e.Empresa;
            }
            if (this.registroeSocialBiz != null)
            {
                this.registroeSocialBiz.Empresa = e.Empresa;
            }
        }

        public override object DataSource { get { return CollectionHelper.GetSynchronizedList(this.list); } }

        /// <summary>
        /// Does nothing unless the event carries a GravacaoTag. On the collective path one edited
        /// period can yield several saved periods, and each is paired with the same initial object.
        /// For example, if editados[0] yields three periods, registros gets three entries sharing
        /// iniciais[0].
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            GravacaoTag tag = e.Tag as GravacaoTag;
            if (tag == null) return;

            RegistroCollection registros = new RegistroCollection();

            object[] iniciais = e.Registros.GetIniciais();
            object[] editados = e.Registros.GetEditados();
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            RegistrosGerados.Clear();
            for (int i = 0; i < editados.Length; i++)
            {
                PeriodoeSocial p = (PeriodoeSocial)editados[i];

                // This test depends only on the tag, so every edited period in the loop takes the
                // same path.
                if (tag.Empresas.Any(x => x.FiliaisAtivas.Any()))
                {
                    using (var inter = new WK.Radar.Folha.eSocial.Internal.InternalGravaPeriodoBiz())
                    {
                        ParametrosPeriodo parametros = new ParametrosPeriodo();
                        parametros.Empresa = RadarInstance.EmpresaAtual;
                        parametros.Periodo = p;
                        parametros.MultiEmpresa = tag.MultiEmpresa;

                        // Progress is simulated only when the tag supplies a remote event handler.
                        // It restarts the bar and cannot be aborted.
                        WK.Remoting.RemoteEventBroadcaster remoteEvent = null;
                        ProgressBarEventArgs e2 = null;
                        if (tag.RemoteEventHandler != null)
                        {
                            remoteEvent = new WK.Remoting.RemoteEventBroadcaster();
                            remoteEvent.RemoteEvent += tag.RemoteEventHandler;

                            e2 = new ProgressBarEventArgs();
                            e2.InternalSetParametrosProgressoBar(new WK.Radar.Folha.eSocial.Internal.ParametrosGravacaoProgressBar());
                            e2.Reinicializar = true;
                            e2.InternalInicializa(string.Empty);
                            e2.PodeAbortar = false;

                            remoteEvent.SimulateProgress(e2);
                        }
                        try
                        {
                            // Cleared once before the loop, so RegistrosGerados holds what every
                            // edited period in this save produced.

                            foreach (PeriodoeSocial periodo in inter.FazGravacaoColetiva(tag.Empresas,
                                    this.PeriodoeSocialBiz.TipoAmbiente,
                                    PeriodoeSocialBiz.VERSAO_ESOCIAL,
                                    parametros,
                                    ref ocorrencias,
                                    ref this.registrosGerados))
                            {

                                registros.Add(new Registro(iniciais[i], periodo));

                            }
                        }
                        finally
                        {
                            // The kill is sent only if progress was started and its parameters
                            // mark remote execution.
                            if (e2 != null && e2.ParametrosProgressBar.ExecucaoRemota)
                            {
                                remoteEvent?.SimulateProgressKill(e2);
                            }
                        }
                        // Skips the simplified save below for this period.
                        continue;
                    }
                }

                // Single-period path: runs when no selected company has an active branch. It uses
                // the property, so PeriodoeSocialBiz is created on first use if needed.
                this.PeriodoeSocialBiz.GravaSimplificado(ref p);
                registros.Add(new Registro(iniciais[i], p));
            }

            // Called once after the loop, even when no occurrence was collected. The simplified
            // path adds none.
            this.MostraOcorrencias(ocorrencias);

            // The collection is replaced by pairs of initial and saved objects, so the caller
            // receives the stored periods instead of the edited ones.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        /// <summary>
        /// Each column binds by property name to Empresa, Competencia, Message and DetalheMessage.
        /// The competence column is centered.
        /// </summary>
        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            //  Monta colunas
            WK.Windows.Forms.WKGridColumnCollection cols = new WK.Windows.Forms.WKGridColumnCollection(
                new WKGridColumn("Empresa", 120, "Empresa"),
                new WKGridColumn("Competência", 85, GridHorizontalAlignment.Center, "Competencia"),
                new WKGridColumn("Descrição", 350, "Message"),
                new WKGridColumn("Detalhe", 520, "DetalheMessage"));

            //  Mostra janela de ocorrências
            OcorrenciaForm.MostraOcorrencias(ocorrencias, cols, RadarWinApp.Current.MainForm, "");
        }

        /// <summary>
        /// Only the first selected record is checked. A period whose competence month/year is at or
        /// before BloquearAte gets a warning and false. A period with effective events raises an
        /// exception. Otherwise the base deletion runs only if the user answers Yes.
        /// </summary>
        public override bool Exclui()
        {
            PeriodoeSocial excluindoPeriodo = base.Selecionados[0].Editado as PeriodoeSocial;

            PeriodoMovimentacaoBloqueio bloqueio = this.PeriodoeSocialBiz.LePeriodoMovimentacaoBloqueio();

            // Se competencia do período está dentro do período de bloqueios
            if (excluindoPeriodo.Competencia != WK.Competencia.MinValue && excluindoPeriodo.Competencia.ParaMesAno() <= bloqueio.BloquearAte)
            {
                MessageBox.Show("Não é permitido excluir periodos eSocial com competência menor ou igual ao mês/ano de bloqueio de lançamentos " +
                    String.Format("definido nas propriedades gerais ({0}).", bloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Unlike the lock case, this throws WKConsistenciaException instead of returning
            // false.
            if (PeriodoeSocialBiz.ExisteEventoEfetivo(excluindoPeriodo))
            {
                throw new WKConsistenciaException(String.Format("O período eSocial '{0}' possui eventos efetivos e não pode ser removido.", excluindoPeriodo.Codigo));
            }

            // Pergunta ao usuário se ele vai mesmo excluir o periodo eSocial
            string s = String.Empty;
            s += "Deseja efetuar a exclusão deste periodo eSocial?";
            if (MessageBox.Show(s, "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            return base.Exclui();
        }

        /// <summary>
        /// Only the periods that PeriodoeSocialBiz.Exclui reports as deleted stay in e.Registros,
        /// each with a null edited value. Periods that failed drop out of the collection.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (Int32 i = 0; i < editados.Length; i++)
            {
                PeriodoeSocial periodo = (PeriodoeSocial)editados[i];

                if (this.PeriodoeSocialBiz.Exclui(periodo))
                {
                    registros.Add(new Registro(iniciais[i], null));
                }
            }

            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        /// <summary>
        /// Each record's initial object is looked up in the list. A null edited value removes the
        /// item, and any other value replaces it in place. Initial objects not found in the list
        /// are ignored.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList sync = CollectionHelper.GetSynchronizedList(this.list);

            foreach (Registro r in e.Registros)
            {
                PeriodoeSocial i = r.Inicial as PeriodoeSocial;
                PeriodoeSocial f = r.Editado as PeriodoeSocial;

                int index = sync.IndexOf(i);
                if (index != -1)
                {
                    if (f == null)
                    {
                        sync.RemoveAt(index);
                    }
                    else
                    {
                        sync[index] = f;
                    }
                }
            }
        }

        /// <summary>
        /// Handlers are detached before the business objects are disposed. Only business objects
        /// that were created are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
                this.GravaRegistros -= this.OnGravaRegistros;
                this.ExcluiRegistros -= this.OnExcluiRegistros;
                this.RegistrosExcluidos -= this.OnRegistrosExcluidos;

                this.periodoeSocialBiz?.Dispose();
                this.funcionarioBiz?.Dispose();
                this.filialBiz?.Dispose();
                this.registroseSocialBiz?.Dispose();
                this.registroeSocialBiz?.Dispose();

                this.list = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows only periods whose competence falls between inicial and final, as the filter
        /// defines it.
        /// </summary>
        public void MostraPeriodoseSocialPeriodo(WK.Competencia inicial, WK.Competencia final)
        {
            WK.Radar.eSocial.Objetos.PeriodoeSocialFiltro filtro = new WK.Radar.eSocial.Objetos.PeriodoeSocialFiltro();
            filtro.CompetenciaInicial = inicial;
            filtro.CompetenciaFinal = final;

            this.MostraPeriodoseSocial(filtro);
        }

        /// <summary>
        /// Shows only periods of the given type.
        /// </summary>
        public void MostraPeriodoseSocialTipo(TipoPeriodoeSocial tipo)
        {
            WK.Radar.eSocial.Objetos.PeriodoeSocialFiltro filtro = new WK.Radar.eSocial.Objetos.PeriodoeSocialFiltro();
            filtro.Tipo = tipo;

            this.MostraPeriodoseSocial(filtro);
        }

        /// <summary>
        /// Clears the list before searching. Results are limited to the active branches of the
        /// current company and sorted by Codigo before they are added.
        /// </summary>
        private void MostraPeriodoseSocial(PeriodoeSocialFiltro filtro)
        {
            ArrayList sync = CollectionHelper.GetSynchronizedList(this.list);
            sync.Clear();

            filtro.AdicionaFiliais(RadarInstance.EmpresaAtual.FiliaisAtivas);

            PeriodoeSocial[] periodos = this.PeriodoeSocialBiz.Busca(filtro);
            foreach (PeriodoeSocial periodo in periodos)
            {
                // Periods not already flagged as effective are checked one call at a time, and the
                // flag is set to the result. A period already flagged is never rechecked.
                if(!periodo.Efetivo)
                {
                    periodo.Efetivo = this.PeriodoeSocialBiz.ExisteEventoEfetivo(periodo);
                }
            }
            sync.AddRange(periodos.OrderBy(x => x.Codigo).ToArray());
        }
    }
}
