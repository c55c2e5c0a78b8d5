/*
 * Builds the main window of the tax-calculation module: a period tree on the left and a tax grid
 * on the right, with menu and toolbar commands wired through one command list. Whenever a company
 * finishes opening, the handler reloads the editor's periods, reads the user's saved company
 * selection, fills the company combo and the static company dictionary, and shows the records.
 * Tree clicks and command dialogs then call the editor's MostraTributos with the selected
 * companies and a period range, and reload the grid. Closing a company clears the static company
 * state and the cached business objects, so the next opening rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPTributo
{
    public class MainForm : RadarMainForm
    {
        /// <summary>
        /// Filled lazily by RadarPersonalizacaoBaseInfo and set back to null in OnFechouEmpresa, so
        /// each opened company reads its own settings.
        /// </summary>
        private RadarPersonalizacaoFolhaInfo personalizacaoFolhaInfo;
        /// <summary>
        /// Worked out once per opened company in OnInicializouEmpresa. The two generation commands
        /// read it each time they update their enabled state.
        /// </summary>
        private bool PodeGerarTributos { get; set; }
        /// <summary>
        /// Backing field for UsuarioTributoBiz. OnFechouEmpresa disposes it and sets it to null, so
        /// the next read builds one for the newly opened company.
        /// </summary>
        private UsuarioeSocialBiz usuarioTributoBiz;
        private TributoRegistroEditor TributosEditor => tributoUserControl.Editor;

        /// <summary>
        /// Holds the per-user settings loaded in OnInicializouEmpresa. Its Empresas list is the
        /// saved company selection, and exibirEmpresasCommand_CommandExecute writes it back.
        /// </summary>
        public UsuarioTributo UsuarioTributo { get; set; }

        /// <summary>
        /// Static, keyed by company code. TributoRegistroEditor reads it through GetEmpresa, so
        /// every company it queries must be in here.
        /// </summary>
        private static Dictionary<string, AbreEmpresaResult> Empresas { get; set; }
        /// <summary>
        /// Static list of the codes currently shown. It is never empty after SetSelecionadas runs,
        /// because that method falls back to the current company.
        /// </summary>
        public static List<string> EmpresasSelecionadas { get; set; }

        public UsuarioeSocialBiz UsuarioTributoBiz
        {
            get
            {
                // Created on first read, bound to the company open at that moment.
                return usuarioTributoBiz ?? (UsuarioTributoBiz = new UsuarioeSocialBiz(RadarInstance.EmpresaAtual));
            }
            set
            {
                usuarioTributoBiz = value;
            }
        }

        /// <summary>
        /// Rebuilds Empresas from the items in the combo box. It must run after
        /// SetEmpresasComboBox, and after UsuarioTributo is loaded, because SetSelecionadas reads
        /// UsuarioTributo.Empresas.
        /// </summary>
        private void AtualizaEmpresas()
        {

            Empresas = CollectionHelper.MontaDictionary(tributoUserControl.GetEmpresasComboBox(), x => x.Empresa);

            // The company column is hidden only when exactly one company is available, since every
            // row would then show the same value.
            bool somenteEmpresaAtual = Empresas.Count == 1;

            tributoUserControl.wkGrid.AtualizaColunaEmpresa(somenteEmpresaAtual);

            SetSelecionadas(UsuarioTributo.Empresas);
        }

        /// <summary>
        /// Keeps only saved codes that exist in Empresas. For example, with Empresas {A, B, C} and
        /// a saved list {B, X}, the selection becomes [B] and the combo filter receives [A, C]. If
        /// nothing survives the filter, the current company becomes the only selection.
        /// </summary>
        private void SetSelecionadas(IEnumerable<string> empresas)
        {
            EmpresasSelecionadas = new List<string>(empresas.Where(x => Empresas.ContainsKey(x)));

            if (EmpresasSelecionadas.Count == 0)
            {
                EmpresasSelecionadas.Add(RadarInstance.EmpresaAtual.Empresa);
            }

            // The combo filter receives the companies that are not selected, not the selected
            // ones.
            tributoUserControl.SetFiltroEmpresaComboBox(Empresas.Values
                        .Where(x => !EmpresasSelecionadas.Contains(x.Empresa))
                        .Select(x => x.Empresa).ToArray());

        }

        /// <summary>
        /// Throws a consistency exception for a code that is not in Empresas. MostraTributos and
        /// the log writers in the editor depend on this lookup.
        /// </summary>
        public static AbreEmpresaResult GetEmpresa(string empresa)
        {
            if (Empresas.ContainsKey(empresa))
                return Empresas[empresa];

            throw new WKConsistenciaException($"Empresa '{empresa}' não encontrada.");
        }

        /// <summary>
        /// Outside office-copy mode, or when no code qualifies, the result is just the current
        /// company. In office-copy mode, a code qualifies only if its HR info reports VersaoSistema
        /// 38 and RadarInstance.GetEmpresa gives a non-null result.
        /// </summary>
        private List<AbreEmpresaResult> GetEmpresas(List<string> empresas)
        {
            List<AbreEmpresaResult> list = new List<AbreEmpresaResult>();

            if (RadarPersonalizacaoBaseInfo?.CopiaEscritorio ?? false)
            {
                foreach (string empresa in empresas)
                {
                    if (PropriedadesRHDataService.Instance.LeInfoRH(empresa).VersaoSistema == 38)
                    {
                        list.AddIfNotNull(RadarInstance.GetEmpresa(empresa));
                    }
                }
            }

            // The fallback keeps the combo and the dictionary from ever being empty.
            if (list.Count == 0)
                list.Add(RadarInstance.EmpresaAtual);

            return list;
        }

        public MainForm()
        {
            InitializeComponent();
            WKInitializeForm();
            ((TributoRegistroEditor)tributoUserControl.Editor).OnInclusao();
            // The static collections are replaced on every construction, so state from an earlier
            // instance is not carried over.
            EmpresasSelecionadas = new List<string>();
            Empresas = new Dictionary<string, AbreEmpresaResult>();
        }

        /// <summary>
        /// Opening the module is allowed with either the inclusion permission or the plain tributes
        /// permission.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FPRG, TipoPermissaoFolha.Tributos));
        }

        public override bool PodeIncluirRegistros()
        {
            // Inclusion also requires an open company, so with no company the result is false
            // whatever the permissions.
            return RadarInstance.TemEmpresaAberta && RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FPRG, TipoPermissaoFolha.TributosInclus));
        }

        private void WKInitializeForm()
        {
            // The base form's Editor and the user control's Editor are the same object, so the
            // standard commands act on the tax grid.
            Editor = tributoUserControl.Editor;
            ((TributoRegistroEditor)Editor).StatusBar = radarStatusBar;

            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(filtrarMenuItem, radarCommandList.FiltroCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);

            // Clicking the control's action label runs the base alter/consult command.
            radarCommandList.SetCommand(tributoUserControl.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);

            ajudaSobreMenuItem.Text = @"&Sobre " + WinApp.Current.Nome;

            radarToolBar.LimparToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;

            // Botões adicionais
            int position = radarToolBar.Buttons.IndexOf(radarToolBar.FiltroToolBarButton) + 1;
            // The image list's count before anything is added. Each Images.Add below appends at
            // that index, so the matching button gets the current imgIndex before it is
            // incremented.
            int imgIndex = radarToolBar.ImageList.Images.Count;

            // The extra buttons go right after the filter button. If the filter button sits at 5,
            // the order becomes separator 6, companies 7, separator 8, generate tributes 9 and
            // FGTS 10.
            radarToolBar.Buttons.Insert(position++, new ToolBarButton { Style = ToolBarButtonStyle.Separator });

            // The designer already added these buttons. Removing a button before inserting it
            // moves it instead of adding it twice.
            radarToolBar.Buttons.Remove(toolBarButtonExibirEmpresas);
            radarToolBar.Buttons.Insert(position++, toolBarButtonExibirEmpresas);
            // The images are picked by key position in the designer list: 2 is the companies icon,
            // 0 the tributes icon and 1 the FGTS icon.
            radarToolBar.ImageList.Images.Add(imageList.Images[2]);
            toolBarButtonExibirEmpresas.ImageIndex = imgIndex++;

            radarCommandList.SetCommand(toolBarButtonExibirEmpresas, exibirEmpresasCommand);

            radarToolBar.Buttons.Insert(position++, new ToolBarButton() { Style = ToolBarButtonStyle.Separator });

            radarToolBar.Buttons.Remove(gerarTributosToolBarButton);
            radarToolBar.Buttons.Insert(position++, gerarTributosToolBarButton);
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            gerarTributosToolBarButton.ImageIndex = imgIndex++;

            radarToolBar.Buttons.Remove(gerarFGTSRescisorioToolBarButton);
            radarToolBar.Buttons.Insert(position++, gerarFGTSRescisorioToolBarButton);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            gerarFGTSRescisorioToolBarButton.ImageIndex = imgIndex;

            radarCommandList.Grid = tributoUserControl.Grid;

            // Only InicializouEmpresa is removed again in Dispose.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
            RadarInstance.FechouEmpresa += new EmpresaEventHandler(this.OnFechouEmpresa);
        }

        /// <summary>
        /// Reads the current company's customisation once and caches it. The cast yields null if
        /// the customisation is not RadarPersonalizacaoFolhaInfo, so callers use ?. on it.
        /// </summary>
        private RadarPersonalizacaoFolhaInfo RadarPersonalizacaoBaseInfo => personalizacaoFolhaInfo ?? (personalizacaoFolhaInfo = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual) as RadarPersonalizacaoFolhaInfo);

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            PodeGerarTributos = PodeIncluirRegistros();

            // Reads the editor's Periodos, which the editor loads in its own InicializouEmpresa
            // handler.
            dataTreeView.SetPeriodo(new Competencia(TributosEditor.Periodos.InicioVisualizacao),
                 new Competencia(TributosEditor.Periodos.TerminoVisualizacao));

            dataTreeView.PeriodosEmpresarial = TributosEditor.TributoBiz.GetPeriodosEmpresarial();

            Editor.OnInclusao();

            // Must be loaded before AtualizaEmpresas, which reads UsuarioTributo.Empresas.
            UsuarioTributo = UsuarioTributoBiz.GetUsuarioeSocial(e.Empresa, TipoUsuarioeSocial.Tributo) as UsuarioTributo;

            // Empresas is empty only after construction or after OnFechouEmpresa. In those cases
            // the combo and the dictionary are rebuilt; otherwise the existing selection is kept.
            if (Empresas.Count == 0)
            {
                tributoUserControl.SetEmpresasComboBox(GetEmpresas(UsuarioTributo.Empresas));

                AtualizaEmpresas();
            }

            MostraRegistros();
        }

        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Clearing these caches makes the next opened company reload its customisation,
            // company list and user settings.
            personalizacaoFolhaInfo = null;
            Empresas.Clear();
            EmpresasSelecionadas.Clear();
            usuarioTributoBiz?.Dispose();
            usuarioTributoBiz = null;
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
            // The submenu is rebuilt every time it is selected, so it always matches the grid's
            // current columns.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            tributoUserControl.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            MostraRegistros();
        }

        /// <summary>
        /// Passes the widest range, which the editor cuts down to its visualization window. With a
        /// window of 01/2020 to 12/2023, the grid shows 01/2020 to 12/2023.
        /// </summary>
        private void MostraRegistros()
        {
            Cursor = Cursors.WaitCursor;

            // Updates the user control's company selection before loading rows; after loading, the
            // filter data source is refreshed and the grid reloaded.
            tributoUserControl.SetEmpresaSelecionada(EmpresasSelecionadas);
            TributosEditor.MostraTributos(EmpresasSelecionadas, Competencia.MinValue, Competencia.MaxValue);
            tributoUserControl.SetDataSourceFiltro();
            tributoUserControl.Grid.Reload();

            Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The range covers competence months 1 through 13 of the chosen year, and it is still
            // clamped to the editor's window.
            tributoUserControl.Editor.MostraTributos(EmpresasSelecionadas, new Competencia(1, e.Ano), new Competencia(13, e.Ano));
            tributoUserControl.SetDataSourceFiltro();
            tributoUserControl.Grid.Reload();

            Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // A single competence is both the start and the end of the range.
            tributoUserControl.Editor.MostraTributos(EmpresasSelecionadas, e.Competencia, e.Competencia);
            tributoUserControl.SetDataSourceFiltro();
            tributoUserControl.Grid.Reload();

            Cursor = Cursors.Default;
        }

        private void command_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta;
        }

        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public override Form GetFiltroForm()
        {
            return tributoUserControl.GetFiltroForm();
        }

        private void exibirEmpresasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Enabled only in office-copy mode. A null customisation compares as not true and
            // disables the command.
            e.Enabled = RadarInstance.TemEmpresaAberta && RadarPersonalizacaoBaseInfo?.CopiaEscritorio == true;
        }

        private void exibirEmpresasCommand_CommandExecute(object sender, EventArgs e)
        {
            // The wait form is closed in the finally block before the dialog opens, so a loading
            // failure does not leave it on screen.
            WaitForm waitForm = new WaitForm(FindForm(), 1);

            using (EmpresasForm form = new EmpresasForm())
            {
                try
                {
                    waitForm.Description = "Carregando empresas do escritório...";
                    form.CarregaEmpresas(EmpresasSelecionadas);
                }
                finally
                {
                    waitForm.Close();
                }

                // On OK the order matters: the selection is saved, the combo is refilled, Empresas
                // is rebuilt from it, and then the rows are reloaded for the new selection.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    List<AbreEmpresaResult> empresas = form.GetEmpresas();

                    UsuarioTributo.Empresas = empresas.Select(x => x.Empresa).ToList();

                    UsuarioTributoBiz.Grava(UsuarioTributo);

                    tributoUserControl.SetEmpresasComboBox(empresas);

                    AtualizaEmpresas();

                    MostraRegistros();
                }
            }
        }

        /// <summary>
        /// Shared by both generation commands, as set up in InitializeComponent.
        /// </summary>
        private void gerarTributosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta && PodeGerarTributos;
        }

        private void gerarTributosCommand_CommandExecute(object sender, EventArgs e)
        {
            // Opens the dialog for the first selected tribute; a non-Tributo selection is passed
            // on as null.
            using (ApuracaoTributosForm form = new ApuracaoTributosForm(Editor.Selecionados[0].Editado as Tributo))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The grid's branch cache is cleared so rows changed by the generation show
                    // fresh matrix names.
                    tributoUserControl.LimpaCaches();
                    MostraRegistros();
                }
            }
        }

        private void gerarFGTSCommand_CommandExecute(object sender, EventArgs e)
        {
            using (WK.Radar.Folha.Windows.Relatorios.ApuracaoFGTSRescisorioForm form = new WK.Radar.Folha.Windows.Relatorios.ApuracaoFGTSRescisorioForm(Editor.Selecionados[0].Editado as Tributo))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the rows only; the grid's branch cache is not cleared here.
                    MostraRegistros();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The company event holds a reference to this form until the handler is removed.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The toolbar buttons and images set here are rearranged
        /// afterwards by WKInitializeForm, so their order here is not the final one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.gerarTributosToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.gerarFGTSRescisorioToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonExibirEmpresas = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.gerarTributosCommand = new WK.Windows.Forms.Command(this.components);
            this.gerarFGTSRescisorioCommand = new WK.Windows.Forms.Command(this.components);
            this.exibirEmpresasCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.editarExibirEmpresasMenuItem = new System.Windows.Forms.MenuItem();
            this.gerarTributosMenuItem = new System.Windows.Forms.MenuItem();
            this.gerarFGTSRescisaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.treeTabControl = new WK.Windows.Forms.WKTabControl();
            this.dataTabPage = new System.Windows.Forms.TabPage();
            this.dataTreeView = new WK.Radar.Windows.CompetenciaTreeView();
            this.verticalSplitter = new WK.Windows.Forms.WKSplitter();
            this.tributoUserControl = new FPTributo.TributoUserControl();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.treePanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonExibirEmpresas,
            this.gerarTributosToolBarButton,
            this.gerarFGTSRescisorioToolBarButton});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(871, 27);
            this.radarToolBar.TabIndex = 0;
            this.radarCommandList.SetCommand(this.gerarTributosToolBarButton, this.gerarTributosCommand);
            this.gerarTributosToolBarButton.Name = "gerarTributosToolBarButton";
            // 
            // gerarFGTSRescisorioToolBarButton
            // 
            this.radarCommandList.SetCommand(this.gerarFGTSRescisorioToolBarButton, this.gerarFGTSRescisorioCommand);
            this.gerarFGTSRescisorioToolBarButton.Name = "gerarFGTSRescisorioToolBarButton";
            // 
            // toolBarButtonExibirEmpresas
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonExibirEmpresas, null);
            this.toolBarButtonExibirEmpresas.Name = "toolBarButtonExibirEmpresas";
            this.toolBarButtonExibirEmpresas.ToolTipText = "Exibir Empresas";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.gerarTributosCommand,
            this.gerarFGTSRescisorioCommand,
            this.exibirEmpresasCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // gerarTributosCommand
            // 
            this.gerarTributosCommand.Description = "Gerar tributos";
            this.gerarTributosCommand.ToolTipText = "Gerar tributos";
            this.gerarTributosCommand.UpdateOnly = false;
            this.gerarTributosCommand.CommandExecute += new System.EventHandler(this.gerarTributosCommand_CommandExecute);
            this.gerarTributosCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.gerarTributosCommand_CommandUpdate);
            // 
            // gerarFGTSRescisorioCommand
            // 
            this.gerarFGTSRescisorioCommand.Description = "Gerar FGTS Rescisório";
            this.gerarFGTSRescisorioCommand.ToolTipText = "Gerar FGTS Rescisório";
            this.gerarFGTSRescisorioCommand.UpdateOnly = false;
            this.gerarFGTSRescisorioCommand.CommandExecute += new EventHandler(this.gerarFGTSCommand_CommandExecute);
            this.gerarFGTSRescisorioCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.gerarTributosCommand_CommandUpdate);
            // 
            // exibirEmpresasCommand
            // 
            this.exibirEmpresasCommand.Description = "Exibir Empresas";
            this.exibirEmpresasCommand.ToolTipText = "Exibir Empresas";
            this.exibirEmpresasCommand.UpdateOnly = false;
            this.exibirEmpresasCommand.CommandExecute += new System.EventHandler(this.exibirEmpresasCommand_CommandExecute);
            this.exibirEmpresasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirEmpresasCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 638);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(871, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem});
            this.arquivoMenuItem.Text = "&Arquivo";
            // 
            // arquivoAbrirEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
            this.arquivoAbrirEmpresaMenuItem.Index = 0;
            this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
            // 
            // arquivoFecharEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
            this.arquivoFecharEmpresaMenuItem.Index = 1;
            this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 2;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 3;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
            // 
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.menuItem5,
            this.editarExibirEmpresasMenuItem,
            this.gerarTributosMenuItem,
            this.gerarFGTSRescisaoMenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 0;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 1;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // menuItem5
            // 
            this.radarCommandList.SetCommand(this.menuItem5, null);
            this.menuItem5.Index = 2;
            this.menuItem5.Text = "-";
            // 
            // editarExibirEmpresasMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExibirEmpresasMenuItem, this.exibirEmpresasCommand);
            this.editarExibirEmpresasMenuItem.Index = 3;
            this.editarExibirEmpresasMenuItem.Text = "E&xibir Empresas...";
            // 
            // gerarTributosMenuItem
            // 
            this.radarCommandList.SetCommand(this.gerarTributosMenuItem, this.gerarTributosCommand);
            this.gerarTributosMenuItem.Index = 4;
            this.gerarTributosMenuItem.Text = "&Gerar tributos...";
            // 
            // gerarFGTSRescisaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.gerarFGTSRescisaoMenuItem, this.gerarFGTSRescisorioCommand);
            this.gerarFGTSRescisaoMenuItem.Index = 5;
            this.gerarFGTSRescisaoMenuItem.Text = "Gerar FGTS &Rescisório...";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem4,
            this.filtrarMenuItem,
            this.exibirConfigurarListaMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 0;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 1;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
            this.separadorMenuItem4.Index = 2;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 3;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 4;
            this.menuItem4.Text = "-";
            // 
            // filtrarMenuItem
            // 
            this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
            this.filtrarMenuItem.Index = 5;
            this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.filtrarMenuItem.Text = "F&iltro...";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 3;
            this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
            this.ajudaMenuItem.Text = "Aj&uda";
            // 
            // ajudaAjudaRadarMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
            this.ajudaAjudaRadarMenuItem.Index = 0;
            this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
            // 
            // ajudaConteudoIndiceMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
            this.ajudaConteudoIndiceMenuItem.Index = 1;
            this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
            // 
            // separator5MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator5MenuItem, null);
            this.separator5MenuItem.Index = 2;
            this.separator5MenuItem.Text = "-";
            // 
            // ajudaSobreMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
            this.ajudaSobreMenuItem.Index = 3;
            this.ajudaSobreMenuItem.Text = "&Sobre";
            // 
            // treeTabControl
            // 
            this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.radarCommandList.SetCommand(this.treeTabControl, null);
            this.treeTabControl.Controls.Add(this.dataTabPage);
            this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point(0, 0);
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size(201, 607);
            this.treeTabControl.TabIndex = 0;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.dataTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataTabPage.Size = new System.Drawing.Size(193, 581);
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataTreeView
            // 
            this.radarCommandList.SetCommand(this.dataTreeView, null);
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(3, 3);
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.Size = new System.Drawing.Size(187, 575);
            this.dataTreeView.TabIndex = 1;
            this.dataTreeView.SelecionouCompetencia += new WK.Radar.Windows.CompetenciaTreeViewEventHandler(this.dataTreeView_SelecionouCompetencia);
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            // 
            // verticalSplitter
            // 
            this.radarCommandList.SetCommand(this.verticalSplitter, null);
            this.verticalSplitter.Location = new System.Drawing.Point(205, 27);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(3, 611);
            this.verticalSplitter.TabIndex = 10;
            this.verticalSplitter.TabStop = false;
            // 
            // tributoUserControl
            // 
            this.radarCommandList.SetCommand(this.tributoUserControl, null);
            this.tributoUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tributoUserControl.Location = new System.Drawing.Point(208, 27);
            this.tributoUserControl.Name = "tributoUserControl";
            this.tributoUserControl.Size = new System.Drawing.Size(663, 611);
            this.tributoUserControl.TabIndex = 0;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "Tributos.png");
            this.imageList.Images.SetKeyName(1, "GRRF.png");
            this.imageList.Images.SetKeyName(2, "Emp.png");
            // 
            // treePanel
            // 
            this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treePanel.Controls.Add(this.treeTabControl);
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point(0, 27);
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size(205, 611);
            this.treePanel.TabIndex = 1;
            // 
            // MainForm
            // 
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(871, 660);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.tributoUserControl);
            this.Controls.Add(this.verticalSplitter);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(887, 699);
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.treeTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.treePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WK.Radar.Windows.RadarToolBar radarToolBar;
        private WK.Radar.Windows.RadarStatusBar radarStatusBar;
        private WK.Radar.Windows.RadarCommandList radarCommandList;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem arquivoMenuItem;
        private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem editarMenuItem;
        private System.Windows.Forms.MenuItem editarIncluirMenuItem;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem exibirMenuItem;
        private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
        private System.Windows.Forms.MenuItem separadorMenuItem4;
        private System.Windows.Forms.MenuItem ajudaMenuItem;
        private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
        private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
        private System.Windows.Forms.MenuItem separator5MenuItem;
        private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.Panel treePanel;
        private WK.Windows.Forms.WKTabControl treeTabControl;
        private System.Windows.Forms.TabPage dataTabPage;
        private WK.Radar.Windows.CompetenciaTreeView dataTreeView;
        private WK.Windows.Forms.WKSplitter verticalSplitter;
        private System.Windows.Forms.MenuItem filtrarMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        /// <summary>
        /// Hosts the grid and the TributoRegistroEditor that the commands and tree handlers act on.
        /// </summary>
        private TributoUserControl tributoUserControl;
        private WK.Windows.Forms.Command gerarTributosCommand;
        private System.Windows.Forms.ToolBarButton gerarTributosToolBarButton;
        private System.Windows.Forms.ToolBarButton gerarFGTSRescisorioToolBarButton;
        private System.Windows.Forms.ToolBarButton toolBarButtonExibirEmpresas;
        private System.Windows.Forms.MenuItem gerarTributosMenuItem;
        private System.Windows.Forms.MenuItem gerarFGTSRescisaoMenuItem;
        private WK.Windows.Forms.Command gerarFGTSRescisorioCommand;
        private System.Windows.Forms.MenuItem editarExibirEmpresasMenuItem;
        private WK.Windows.Forms.Command exibirEmpresasCommand;
    }
}
