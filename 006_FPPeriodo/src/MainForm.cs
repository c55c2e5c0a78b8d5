/*
 * Runs the main window that lists eSocial periods for the open company, with a competence tree on
 * the left and the period control on the right. The constructor builds the designer layout, and
 * WKInitializeForm binds menu items and toolbar buttons to the shared command list. It also
 * subscribes to the company open and close events. Opening a company loads the eSocial user
 * settings into Usuario and configures the editor and the tree range. Tree selections then turn
 * into a competence range that the editor loads into the grid. UsuarioeSocialBiz is created lazily
 * per company and disposed when the company closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Windows;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using System.ComponentModel;

namespace FPPeriodo
{
	public class MainForm : RadarMainForm
	{
        #region Private
		/// <summary>
		/// Null until the property first creates it, and reset to null when the company closes, so
		/// the next read builds one for the then-current company.
		/// </summary>
		private UsuarioeSocialBiz usuarioeSocialBiz = null;

		private Label tipoAmbienteLabel;
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem editarExcluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem editarLimparMenuItem;
		private System.ComponentModel.IContainer components;
		private ImageList imageList;
		private MenuItem exibirBarraFerramentasMenuItem;
		private Panel treePanel;
		private WKTabControl treeTabControl;
		private TabPage dataTabPage;
		private WK.Radar.Windows.CompetenciaTreeView dataTreeView;
		private WKSplitter verticalSplitter;
		private MenuItem filtrarMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem menuItem4;
		private MenuItem menuItem5;
		private PeriodoeSocialUserControl periodoeSocialUserControl;
		private WK.Windows.Forms.Command configuracoesCommand;
		private MenuItem menuItem1;
		private MenuItem configuracoesMenuItem;
		private ToolBarButton configuracoesToolBarButton;
		private WK.Windows.Forms.Command painelCommand;
		private WK.Windows.Forms.Command mensageriaCommand;
		private ToolBarButton painelToolBarButton;
		private ToolBarButton mensageriaToolBarButton;
		private MenuItem paineleSocialMenuItem;

		/// <summary>
		/// Read through the user control each time, so it always returns the control's current
		/// editor.
		/// </summary>
		private PeriodoeSocialRegistroEditor PeriodoeSocialEditor
		{
			get { return periodoeSocialUserControl.Editor; }
		}
        #endregion

        #region Public

	    /// <summary>
	    /// Inclusion needs both an open company and the eSocial permission of the payroll module;
	    /// PossuiPermissao checks only the permission.
	    /// </summary>
	    public override bool PodeIncluirRegistros()
		{
			return RadarInstance.TemEmpresaAberta
                && RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaPagamento, TipoPermissaoFolha.eSocial));
		}

        public UsuarioeSocialBiz UsuarioeSocialBiz
	    {
	        // Builds the business object on first read, bound to whichever company is current at
	        // that moment.
	        get { return usuarioeSocialBiz ?? (usuarioeSocialBiz = new UsuarioeSocialBiz(RadarInstance.EmpresaAtual)); }
	        set { usuarioeSocialBiz = value; }
	    }

	    /// <summary>
	    /// Filled by OnInicializouEmpresa and null before any company has been opened; the
	    /// configuration dialog edits and saves this same object.
	    /// </summary>
	    private UsuarioeSocial Usuario { get; set; }

	    public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			WKInitializeForm();
			periodoeSocialUserControl.Editor.OnInclusao();
		    periodoeSocialUserControl.SetFocusInPrimeiroControle();
        }

		public override Boolean PossuiPermissao()
		{
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaPagamento, TipoPermissaoFolha.eSocial));
		}

	    private void WKInitializeForm()
	    {
            // The base form and the control then share one editor, so the generic include, delete
            // and clear commands act on the period control.
            this.Editor = periodoeSocialUserControl.Editor;
	        this.PeriodoeSocialEditor.StatusBar = radarStatusBar;

	        this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
	        this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
	        this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
	        this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
	        this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
	        this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
	        this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
	        this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
	        this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
	        this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
	        this.radarCommandList.SetCommand(this.filtrarMenuItem, this.radarCommandList.FiltroCommand);
	        this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
	        this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
	        this.radarCommandList.SetCommand(this.periodoeSocialUserControl.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
	        this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
	        this.radarToolBar.LocalizarToolBarButton.Visible = false;
	        this.radarToolBar.ImprimirToolBarButton.Visible = false;
	        this.radarToolBar.SobreToolBarButton.Visible = false;
	        // Captures the toolbar image count before anything is added, so the first added image
	        // lands at this index. If the toolbar already held 10 images, configurations gets 10,
	        // painel 11 and mensageria 12. The separators go in at button positions 12 and 15.
	        // Each Images.Add must be followed by one post-increment to keep the indices aligned.
	        int indice = this.radarToolBar.ImageList.Images.Count;
	        this.radarToolBar.ImageList.Images.Add(imageList.Images[2]);

            //Configurações eSocial
	        this.radarToolBar.Buttons.Insert(indice + 2, new ToolBarButton { Style = ToolBarButtonStyle.Separator });
	        // Post-increment: the button takes the current index, and indice then advances for the
	        // next added image.
	        configuracoesToolBarButton.ImageIndex = indice++;

            //Painel eSocial
	        this.radarToolBar.ImageList.Images.Add(imageList.Images[3]);
	        this.radarToolBar.Buttons.Insert(indice + 4, new ToolBarButton {Style = ToolBarButtonStyle.Separator});
	        painelToolBarButton.ImageIndex = indice++;

            //Mensageria
	        this.radarToolBar.ImageList.Images.Add(imageList.Images[4]);
	        mensageriaToolBarButton.ImageIndex = indice++;
	        
	        // Gives the command list the grid that its list commands operate on.
	        this.radarCommandList.Grid = periodoeSocialUserControl.Grid;
	        this.periodoeSocialUserControl.Editor.OnInclusao();
	        this.periodoeSocialUserControl.SetFocusInPrimeiroControle();
	        // Both handlers are removed in Dispose so these events stop referencing a disposed
	        // form.
	        RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
	        RadarInstance.FechouEmpresa += RadarInstance_FechouEmpresa;
	    }

	    /// <summary>
	    /// Disposes the per-company business object so the lazy property recreates it for the next
	    /// company opened.
	    /// </summary>
	    private void RadarInstance_FechouEmpresa(Object sender, EmpresaEventArgs e)
	    {
	        if (this.usuarioeSocialBiz != null)
	        {
	            this.usuarioeSocialBiz.Dispose();
	            this.usuarioeSocialBiz = null;
	        }
	    }

		/// <summary>
		/// Returns 0 whenever the Data tab is not the selected tab. Setting the year first switches
		/// to that tab so the tree is visible.
		/// </summary>
		public UInt16 AnoSelecionado
		{
			get
			{
				if (treeTabControl.SelectedTab == dataTabPage)
					return this.dataTreeView.AnoSelecionado;							
				return 0;
			}
			set
			{
				this.treeTabControl.SelectTab(dataTabPage);
				this.dataTreeView.AnoSelecionado = value;
			}
		}

	    /// <summary>
	    /// Usuario must be loaded first because every later step reads its layout version or
	    /// environment. The biz version is set before reading the blocking period. The tree range
	    /// then follows that period's visualization start and end.
	    /// </summary>
	    private void OnInicializouEmpresa(Object sender, EmpresaEventArgs e)
	    {
            Usuario = UsuarioeSocialBiz.GetUsuarioeSocial(e.Empresa, TipoUsuarioeSocial.Empresa);
            periodoeSocialUserControl.SetVersaoeSocial(Usuario.VersaoLeiaute);
            PeriodoeSocialEditor.SetAmbiente(Usuario.Ambiente);
            PeriodoeSocialEditor.PeriodoeSocialBiz.SetVersaoeSocial(Usuario.VersaoLeiaute);
            var periodo = PeriodoeSocialEditor.PeriodoeSocialBiz.LePeriodoMovimentacaoBloqueio();
            this.dataTreeView.SetPeriodo(new Competencia(periodo.InicioVisualizacao), new Competencia(periodo.TerminoVisualizacao));
            this.dataTreeView.PeriodosEmpresarial = PeriodoeSocialEditor.PeriodoeSocialBiz.GetPeriodosEmpresarial();
	        Editor.OnInclusao();
	        WK.Radar.Folha.Windows.Helpers.LabelTipoAmbienteHelper.AtualizaLabelTipoAmbiente(ref tipoAmbienteLabel, ref radarToolBar, Usuario);
	        AnoSelecionado = (UInt16) DateTimeHelper.Now.Year;
	        periodoeSocialUserControl.SetFocusInPrimeiroControle();
	    }

	    /// <summary>
	    /// Rebuilt on every selection. Clearing first removes the designer placeholder and stops
	    /// entries from piling up when the menu is opened again.
	    /// </summary>
	    private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Adiciona os itens no menu para configurar as grades.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.periodoeSocialUserControl.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		private void dataTreeView_SelecionouElementoRaiz(Object sender, TreeViewEventArgs e)
		{
			// Selecting the tree root shows the whole visualization window rather than one year.
			this.MostraRegistros();
		}


		/// <summary>
		/// Reloads the editor with the full visualization range from the blocking period, reapplies
		/// the filter data source and refreshes the grid.
		/// </summary>
		private void MostraRegistros()
		{
			this.Cursor = Cursors.WaitCursor;
		    var periodo = PeriodoeSocialEditor.PeriodoeSocialBiz.LePeriodoMovimentacaoBloqueio();
            PeriodoeSocialEditor.MostraPeriodoseSocialPeriodo(new Competencia(periodo.InicioVisualizacao), new Competencia(periodo.TerminoVisualizacao));
            periodoeSocialUserControl.SetDataSourceFiltro();
            periodoeSocialUserControl.Grid.Reload();
			this.Cursor = Cursors.Default;
		
		}

		/// <summary>
		/// Starts from competence 1 through competence 13 of the chosen year and narrows each end
		/// when the visualization window starts or ends inside that year. With a window from
		/// 03/2020 to 08/2024, choosing 2020 yields 03/2020 to 13/2020, and choosing 2024 yields
		/// 1/2024 to 08/2024.
		/// </summary>
		private void dataTreeView_SelecionouAno(Object sender, AnoSelecionadoEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
            var periodo = PeriodoeSocialEditor.PeriodoeSocialBiz.LePeriodoMovimentacaoBloqueio();
            var primeiraCompetencia = new Competencia(1, (UInt16)e.Ano);
		    var ultimaCompetencia = new Competencia(13, (UInt16) e.Ano);

            // The year test keeps a start date from another year from replacing the bound; the
            // comparison then only raises the lower bound.
            if (periodo.InicioVisualizacao.Ano == e.Ano && new Competencia(periodo.InicioVisualizacao) > primeiraCompetencia)
                primeiraCompetencia = new Competencia(periodo.InicioVisualizacao);

            // Mirrors the start check: this can only lower the upper bound.
            if (periodo.TerminoVisualizacao.Ano == e.Ano && new Competencia(periodo.TerminoVisualizacao) < ultimaCompetencia)
                ultimaCompetencia = new Competencia(periodo.TerminoVisualizacao);

			periodoeSocialUserControl.Editor.MostraPeriodoseSocialPeriodo(primeiraCompetencia, ultimaCompetencia);
            periodoeSocialUserControl.SetDataSourceFiltro();
            periodoeSocialUserControl.Grid.Reload();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// A single competence is used as both the lower and the upper bound of the range.
		/// </summary>
		private void dataTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			periodoeSocialUserControl.Editor.MostraPeriodoseSocialPeriodo(e.Competencia, e.Competencia);
			periodoeSocialUserControl.SetDataSourceFiltro();
			periodoeSocialUserControl.Grid.Reload();
			this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Shared update handler for the configurations, painel and mensageria commands, which are
		/// enabled only while a company is open.
		/// </summary>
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
			return periodoeSocialUserControl.GetFiltroForm();
		}

		/// <summary>
		/// Disposes designer components and, when disposing, detaches from the company events and
		/// releases the business object if one was created.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= RadarInstance_FechouEmpresa;
				usuarioeSocialBiz?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Usuario is changed only when the dialog returns OK. The settings are saved, the same
		/// settings OnInicializouEmpresa applies are reapplied, and the grid reloads the full
		/// visualization range.
		/// </summary>
		private void configuracoesCommand_CommandExecute(object sender, EventArgs e)
		{
		    using (var form = new WK.Radar.Folha.Windows.UsuarioeSocialForm(Usuario))
		    {
		        if (form.ShowDialog() == DialogResult.OK)
		        {
                    Usuario.Ambiente = form.AmbienteeSocial;
                    Usuario.VersaoLeiaute = form.VersaoLeiaute;
                    // Forces the company user type before saving, whatever the dialog returned.
                    Usuario.Tipo = TipoUsuarioeSocial.Empresa;
                    UsuarioeSocialBiz.Grava(Usuario);
                    periodoeSocialUserControl.SetVersaoeSocial(Usuario.VersaoLeiaute);
                    PeriodoeSocialEditor.SetAmbiente(Usuario.Ambiente);
                    PeriodoeSocialEditor.PeriodoeSocialBiz.SetVersaoeSocial(Usuario.VersaoLeiaute);
                    WK.Radar.Folha.Windows.Helpers.LabelTipoAmbienteHelper.AtualizaLabelTipoAmbiente(ref tipoAmbienteLabel, ref radarToolBar, Usuario);
                    MostraRegistros();
		            this.Editor.OnInclusao();
		        }
		    }
		}

		private void painelCommand_CommandExecute(object sender, EventArgs e)
		{
            // Launches the panel program of the payroll module, passing parameter V built as "|" +
            // the Periodo record type + "||0".
            RadarWinApp.ExecutaProgramaRadar(Modulo.FolhaPagamento, "FPPainel.exe", BaseForm.GetParametros<String>("V", String.Format("|{0}||0", TipoRegistroeSocial.Periodo)));
		}

		private void mensageriaCommand_CommandExecute(object sender, EventArgs e)
		{
            // Launches the event-sending program of the payroll module with parameter T set to
            // "P".
            RadarWinApp.ExecutaProgramaRadar(Modulo.FolhaPagamento, "FPEnvEvts.exe", BaseForm.GetParametros<string>("T", "P"));
		}
        #endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.configuracoesToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.painelToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.mensageriaToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.configuracoesCommand = new WK.Windows.Forms.Command(this.components);
            this.painelCommand = new WK.Windows.Forms.Command(this.components);
            this.mensageriaCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.configuracoesMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.paineleSocialMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.treeTabControl = new WK.Windows.Forms.WKTabControl();
            this.dataTabPage = new System.Windows.Forms.TabPage();
            this.dataTreeView = new WK.Radar.Windows.CompetenciaTreeView();
            this.verticalSplitter = new WK.Windows.Forms.WKSplitter();
            this.periodoeSocialUserControl = new FPPeriodo.PeriodoeSocialUserControl();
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
            this.configuracoesToolBarButton,
            this.painelToolBarButton,
            this.mensageriaToolBarButton});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(871, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // configuracoesToolBarButton
            // 
            this.radarCommandList.SetCommand(this.configuracoesToolBarButton, this.configuracoesCommand);
            this.configuracoesToolBarButton.Name = "configuracoesToolBarButton";
            this.configuracoesToolBarButton.ToolTipText = "Configurações eSocial";
            // 
            // painelToolBarButton
            // 
            this.radarCommandList.SetCommand(this.painelToolBarButton, this.painelCommand);
            this.painelToolBarButton.Name = "painelToolBarButton";
            // 
            // mensageriaToolBarButton
            // 
            this.radarCommandList.SetCommand(this.mensageriaToolBarButton, this.mensageriaCommand);
            this.mensageriaToolBarButton.Name = "mensageriaToolBarButton";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.configuracoesCommand,
            this.painelCommand,
            this.mensageriaCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // configuracoesCommand
            // 
            this.configuracoesCommand.Description = "Configurações eSocial";
            this.configuracoesCommand.ToolTipText = "Configurações eSocial";
            this.configuracoesCommand.UpdateOnly = false;
            this.configuracoesCommand.CommandExecute += new System.EventHandler(this.configuracoesCommand_CommandExecute);
            this.configuracoesCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.command_CommandUpdate);
            // 
            // painelCommand
            // 
            this.painelCommand.Description = "Painel eSocial";
            this.painelCommand.ToolTipText = "Painel eSocial";
            this.painelCommand.UpdateOnly = false;
            this.painelCommand.CommandExecute += new System.EventHandler(this.painelCommand_CommandExecute);
            this.painelCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.command_CommandUpdate);
            // 
            // mensageriaCommand
            // 
            this.mensageriaCommand.Description = "Mensageria";
            this.mensageriaCommand.ToolTipText = "Mensageria";
            this.mensageriaCommand.UpdateOnly = false;
            this.mensageriaCommand.CommandExecute += new System.EventHandler(this.mensageriaCommand_CommandExecute);
            this.mensageriaCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.command_CommandUpdate);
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
            this.configuracoesMenuItem,
            this.menuItem1,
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
            this.arquivoSairMenuItem.Index = 5;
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
            this.editarLimparMenuItem});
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
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 2;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // menuItem1
            // 
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 4;
            this.menuItem1.Text = "-";
            // 
            // configuracoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.configuracoesMenuItem, this.configuracoesCommand);
            this.configuracoesMenuItem.Index = 3;
            this.configuracoesMenuItem.Text = "Configurações...";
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
            this.exibirConfigurarListaMenuItem,
            this.menuItem5,
            this.paineleSocialMenuItem});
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
            // menuItem5
            // 
            this.radarCommandList.SetCommand(this.menuItem5, null);
            this.menuItem5.Index = 7;
            this.menuItem5.Text = "-";
            // 
            // paineleSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.paineleSocialMenuItem, this.painelCommand);
            this.paineleSocialMenuItem.Index = 8;
            this.paineleSocialMenuItem.Text = "&Painel eSocial...";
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
            // periodoeSocialUserControl
            // 
            this.radarCommandList.SetCommand(this.periodoeSocialUserControl, null);
            this.periodoeSocialUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodoeSocialUserControl.Location = new System.Drawing.Point(208, 27);
            this.periodoeSocialUserControl.Name = "periodoeSocialUserControl";
            this.periodoeSocialUserControl.Size = new System.Drawing.Size(663, 611);
            this.periodoeSocialUserControl.TabIndex = 11;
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
            this.imageList.Images.SetKeyName(0, "14.png");
            this.imageList.Images.SetKeyName(1, "CancAP.png");
            this.imageList.Images.SetKeyName(2, "confi.png");
            this.imageList.Images.SetKeyName(3, "Painel.png");
            this.imageList.Images.SetKeyName(4, "Mensageria.png");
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
            this.Controls.Add(this.periodoeSocialUserControl);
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
		#endregion
    }
}
