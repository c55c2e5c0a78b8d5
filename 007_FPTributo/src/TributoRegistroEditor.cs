/*
 * Holds the program entry point and the registry editor for Tributo records, which keeps the
 * in-memory list the grid binds to. Queries run once per selected company through TributoBiz, and
 * the results are merged and sorted by code into that list. Saves and deletions go through the
 * base editor's events: the Grava/Exclui handlers call TributoBiz and replace the event's record
 * pairs, and the "Gravados"/"Excluidos" handlers then patch the list. Deletion first checks the
 * period lock and the Radar Financeiro integration, then asks the user to confirm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPTributo
{
    public class EntryPoint
    {
        [STAThread]
        static public void Main()
        {
            // Sets the application name and module before Run, since MainForm reads
            // WinApp.Current.Nome while it is being built.
            var app = new WK.Radar.Windows.RadarWinApp();
            app.Nome = "Apuração de Tributos";
            RadarInstance.Modulo = Modulo.FolhaDePagamento;
            app.Run(typeof(MainForm));
        }
    }

    public class TributoRegistroEditor : WK.Radar.Windows.RadarRegistroEditor
    {
        

        /// <summary>
        /// Built lazily for the current company. When a company is opened later,
        /// OnInicializouEmpresa points an existing instance at the new company instead of creating
        /// a new one.
        /// </summary>
        private TributoBiz? tributoBiz;
        internal TributoBiz TributoBiz
        {
            get
            {
                return tributoBiz ?? (tributoBiz = new TributoBiz(RadarInstance.EmpresaAtual));
            }
        }

        private FilialBiz? filialBiz;
        internal FilialBiz FilialBiz
        {
            get
            {
                return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual));
            }
        }

        /// <summary>
        /// Replaces the contents of the bound list in place, through the synchronized wrapper, so
        /// grids bound to DataSource stay attached.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            var dataSource = CollectionHelper.GetSynchronizedList(list);
            dataSource.Clear();
            dataSource.AddRange( lista.ToArray());
        }

        /// <summary>
        /// The visualization window and the lock date. It is loaded in OnInicializouEmpresa, and
        /// MostraTributos and Exclui read it, so it must be set before they run.
        /// </summary>
        internal PeriodoMovimentacaoBloqueio Periodos { get; set; }

        /// <summary>
        /// The single backing list behind DataSource. It is cleared and refilled, never replaced,
        /// until Dispose.
        /// </summary>
        private ArrayList list = new ArrayList();
        public TributoRegistroEditor()
        {
            RegistroType = typeof(Tributo);
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
        }

        /// <summary>
        /// Binds the biz objects to the new company, reloads the periods and empties the list, so
        /// no rows from the previous company remain.
        /// </summary>
        private void OnInicializouEmpresa(object? sender, EmpresaEventArgs e)
        {
            if (tributoBiz != null)
            {
                tributoBiz.Empresa = e.Empresa;
            }
            if (filialBiz != null)
            {
                filialBiz.Empresa = e.Empresa;
            }
            Periodos = TributoBiz.LePeriodoMovimentacaoBloqueio();
            MostraTributos(new Tributo[] { });
        }

        override public object DataSource
        {
            get
            {
                return CollectionHelper.GetSynchronizedList(list);
            }
        }

        /// <summary>
        /// Grava takes the tribute by ref and may replace it, for example with an Id after an
        /// insert. Each saved object is paired with the initial record at the same index, and the
        /// pairs replace the event's records so OnRegistrosGravados receives them.
        /// </summary>
        private void OnGravaRegistros(object? sender, RegistroEventArgs e)
        {
            var gravados = new RegistroCollection();

            var iniciais = e.Registros.GetIniciais();
            var editados = e.Registros.GetEditados();

            for (int n = 0; n < editados.Length; n++)
            {
                var tributo = (Tributo)editados[n];
                TributoBiz.Grava(ref tributo);
                gravados.Add(new Registro(iniciais[n], tributo));
            }
            e.Registros.Clear();
            e.Registros.AddRange(gravados);
        }

        /// <summary>
        /// Only the first selected record is checked. A record with Competencia.MinValue skips the
        /// lock test.
        /// </summary>
        public override bool Exclui()
        {
            var competencia = Selecionados[0].Editado as Tributo;
            var ocorrencias = new OcorrenciaCollection();

            if (competencia.Competencia != Competencia.MinValue)
            {
                // Deletion is refused when the competence is on or before the lock month. For
                // example, with BloquearAte 03/2024, a 03/2024 record is refused and a 04/2024
                // record goes on to the integration check.
                if (competencia.Competencia.ParaMesAno() <= Periodos.BloquearAte)
                {
                    MessageBox.Show(
                        $"Não é permitido excluir tributos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({this.Periodos.BloquearAte}).",
                        "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            string mensagem;
            // When deletion is not allowed and occurrences were reported, they are shown and
            // deletion stops. When it is not allowed but no occurrences were reported, the user is
            // warned that the integration will be removed and may still go on.
            if (!PodeExcluirComIntegracao(competencia, ocorrencias))
            {
                if (ocorrencias.Any())
                {
                    MostraOcorrencias(ocorrencias);
                    return false;
                }
                mensagem = $"Existem lançamentos já integrados com o Radar Financeiro. Ao prosseguir, a integração será excluída.\nDeseja continuar?";
            }
            else
            {               
                mensagem = $"Deseja efetuar a exclusão dos registros selecionados?\nTodos os tributos gerados serão excluídos.";
            }

            if (MessageBox.Show( mensagem,"Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }

            return base.Exclui();
        }

        
        /// <summary>
        /// Only records that TributoBiz.Exclui removed are logged and passed on, each paired with a
        /// null edited value. A failed record stays out of the event, so it also stays in the list.
        /// </summary>
        private void OnExcluiRegistros(object? sender, RegistroEventArgs e)
        {
            var gravados = new RegistroCollection();
            var editados = e.Registros.GetEditados();
            var iniciais = e.Registros.GetIniciais();
            for (int n = 0; n < editados.Length; n++)
            {
                var competencia = (Tributo)editados[n];
                if (TributoBiz.Exclui(competencia))
                {
                    GeraLogExclusao(competencia);
                    gravados.Add(new Registro(iniciais[n], null));
                }
            }

            e.Registros.Clear();
            e.Registros.AddRange(gravados);
        }

        /// <summary>
        /// The column names map to the Empresa, Message and DetalheMessage properties of each
        /// occurrence.
        /// </summary>
        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            var gridColumns = new WKGridColumnCollection(new WKGridColumn[]
            {
                new WKGridColumn("Empresa", 100, "Empresa" ),
                new WKGridColumn("Tributo", 180, "Message" ),
                new WKGridColumn("Detalhe", 350, "DetalheMessage" )
            });
            OcorrenciaForm.MostraOcorrencias(ocorrencias, gridColumns, RadarWinApp.Current.MainForm, "");
        }

        /// <summary>
        /// A null edited value means the record was deleted and is removed from the list. A
        /// non-null one replaces the initial record in place. Records missing from the list are
        /// ignored.
        /// </summary>
        private void OnRegistrosExcluidos(object? sender, RegistroEventArgs e)
        {
            var obj = CollectionHelper.GetSynchronizedList(list);
            foreach (var reg in e.Registros)
            {
                var inicial = reg.Inicial as Tributo;
                var editado = reg.Editado as Tributo;
                int ndx = obj.IndexOf(inicial);
                if (ndx != -1)
                {
                    if (editado == null)
                    {
                        obj.RemoveAt(ndx);
                    }
                    else
                    {
                        obj[ndx] = editado;
                    }
                }
            }
        }

        public void OnRegistrosGravados(object? sender, RegistroEventArgs e)
        {
            var obj = CollectionHelper.GetSynchronizedList(list);
            foreach (var reg in e.Registros)
            {
                var inicial = reg.Inicial as Tributo;
                var editado = reg.Editado as Tributo;
                // A zero initial Id, or a changed Id, counts as a new record and is appended. Any
                // other change replaces the initial record in place.
                if (inicial.Id == 0 || editado != null && editado.Id != inicial.Id)
                {
                    if (editado != null) obj.Add(editado);
                }
                else if (editado != null)
                {
                    int ndx = obj.IndexOf(inicial);
                    if (ndx != -1)
                    {
                        obj[ndx] = editado;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
                this.tributoBiz?.Dispose();                
                this.filialBiz?.Dispose();
                // Dropped only after the handlers are detached, since they dereference the list.
                this.list = null!;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Logs the removal of a tribute item against the first selected tribute. It is written as
        /// an exclusion entry whose text names the item's legend and its key.
        /// </summary>
        public void GeraLogAlteracao(ChaveComposta codigo, TipoTributo tipoRegistro)
        {
            var tributo = Selecionados[0].Editado as Tributo;
            // The log is written to the tribute's own company, looked up in MainForm's static
            // dictionary, so that company must be among the loaded ones.
            using (var log = new WK.Radar.Integracao.Radar.RadarLog(MainForm.GetEmpresa(tributo.Empresa)))
            {
                log.Exclusao(tributo.GetHashCode(), TipoProcessoLog.ApuracaoTributos, $"{tributo.Codigo} - Removido {Tributo.GetLegendaApuracaoTributo(tipoRegistro)}: {codigo}.");
            }
        }

        /// <summary>
        /// Records the code, competence, matrix branch code and cost-centre rateio flag of a
        /// deleted tribute. It is called only after TributoBiz.Exclui reported success.
        /// </summary>
        private void GeraLogExclusao(Tributo tributo)
        {
            using (var log = new WK.Radar.Integracao.Radar.RadarLog(MainForm.GetEmpresa(tributo.Empresa)))
            {
                log.Exclusao(
                        tributo.GetHashCode(),
                        TipoProcessoLog.ApuracaoTributos,
                        LogFPBiz.CriaMensagem(tributo, $"{tributo.Codigo} - Competência: {tributo.Competencia.ParaMesAno()}. Matriz: {FilialBiz.Le(tributo.IdMatriz).Codigo}. Rateio CC.: {(tributo.GerarRateioCC ? "Sim" : "Não")}.",Modulo.FolhaDePagamento).ToString()
                    );
            }
        }

        /// <summary>
        /// Clamps the requested range to the visualization window. For example, MinValue..MaxValue
        /// with a window of 01/2020 to 12/2023 becomes 01/2020..12/2023. Inactive branches are left
        /// out of the filter.
        /// </summary>
        public void MostraTributos(IEnumerable<string> empresas, Competencia inicial, Competencia final)
        {
            inicial = Competencia.Max(inicial, new Competencia(this.Periodos.InicioVisualizacao));
            final = Competencia.Min(final, new Competencia(this.Periodos.TerminoVisualizacao));
            var filtro = new TributoFiltro() {
                CompetenciaInicial = inicial,
                CompetenciaFinal = final,
                IncluirFiliaisInativas = false
            };
            MostraTributos(empresas, filtro);
        }

        private void MostraTributos(IEnumerable<string> empresas, TributoFiltro filtro)
        {
            var tributos = new List<Tributo>();
            foreach (var e in empresas)
            {
                // Each code goes through MainForm.GetEmpresa, which throws if the code is not in
                // the loaded dictionary.
                tributos.AddRange(TributoBiz.Busca(MainForm.GetEmpresa(e), filtro));
            }
            MostraTributos(tributos.ToArray());
        }

        /// <summary>
        /// Sorting by code merges the rows from several companies into one ordered list.
        /// </summary>
        private void MostraTributos(Tributo[] tributos)
        {
            var dataSource = CollectionHelper.GetSynchronizedList(list);
            dataSource.Clear();
            dataSource.AddRange(                
                System.Linq.Enumerable.ToArray<Tributo>(tributos.OrderBy(x => x.Codigo)
                )
            );
        }


        /// <summary>
        /// Shows a wait form while TributoBiz checks integrations and payments, and closes it in
        /// finally whatever the outcome. Problems found are added to ocorrencias.
        /// </summary>
        private bool PodeExcluirComIntegracao(Tributo tributo, OcorrenciaCollection ocorrencias)
        {
            var waitForm = new WK.Radar.Windows.WaitForm((Form)RadarWinApp.Current.MainForm, 1);
            try
            {
                waitForm.Description = "Verificando Integrações/Baixas no Radar Financeiro..";
                return TributoBiz.PodeExcluir(tributo, ocorrencias);
            }
            finally
            {
                waitForm.Close();
            }
        }
    }
}
