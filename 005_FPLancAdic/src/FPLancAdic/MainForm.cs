using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPLancAdic
{
	/// <summary>
	/// Main window of the additions program: one tab for an employee's own additions
	/// (IndividualUserControl) and one for group additions (ColetivoUserControl). The active tab's
	/// editor, grid and buttons drive the standard commands; the group tab's filter is built here
	/// when a company opens and handed to the control.
	/// </summary>
	public class MainForm : RadarMainForm
	{
		private readonly RadarToolBar radarToolBar = new RadarToolBar();
		private readonly RadarStatusBar radarStatusBar = new RadarStatusBar();
		private readonly RadarCommandList radarCommandList = new RadarCommandList();
		private readonly WKTabControl tabControl = new WKTabControl();
		private readonly TabPage individualTabPage = new TabPage("Individual");
		private readonly TabPage coletivoTabPage = new TabPage("Coletivo");
		private readonly IndividualUserControl individualUserControl = new IndividualUserControl();
		private readonly ColetivoUserControl coletivoUserControl = new ColetivoUserControl();
		private FiltroHelper<AdicionalColetivo> filtroHelper;
		private Form filtroForm;

		public MainForm()
		{
			InitializeComponent();

			individualUserControl.SetarValidador();
			((RadarRegistroEditor)individualUserControl.Editor).StatusBar = radarStatusBar;
			((RadarRegistroEditor)coletivoUserControl.Editor).StatusBar = radarStatusBar;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			tabControl.SelectedIndexChanged += (s, e) => AtivaAba();
			AtivaAba();
		}

		private void InitializeComponent()
		{
			ClientSize = new Size(980, 640);
			MinimumSize = new Size(800, 560);
			Text = "Adicionais";

			var mainMenu = new MainMenu();
			var arquivo = new MenuItem("&Arquivo");
			var abrir = new MenuItem("&Abrir empresa...");
			var fechar = new MenuItem("&Fechar empresa");
			var sair = new MenuItem("&Sair");
			arquivo.MenuItems.AddRange(new[] { abrir, fechar, new MenuItem("-"), sair });
			var editar = new MenuItem("&Editar");
			var incluir = new MenuItem("&Incluir");
			var excluir = new MenuItem("&Excluir");
			var limpar = new MenuItem("&Limpar");
			editar.MenuItems.AddRange(new[] { incluir, excluir, limpar });
			var exibir = new MenuItem("E&xibir");
			var barraFerramentas = new MenuItem("Barra de &Ferramentas");
			var barraStatus = new MenuItem("Barra de &Status");
			var atualizar = new MenuItem("&Atualizar") { Shortcut = Shortcut.F5 };
			var filtro = new MenuItem("F&iltro...") { Shortcut = Shortcut.F9 };
			exibir.MenuItems.AddRange(new[] { barraFerramentas, barraStatus, new MenuItem("-"), atualizar, filtro });
			var ajuda = new MenuItem("Aj&uda");
			var sobre = new MenuItem("&Sobre " + WinApp.Current?.Nome);
			ajuda.MenuItems.Add(sobre);
			mainMenu.MenuItems.AddRange(new[] { arquivo, editar, exibir, ajuda });
			Menu = mainMenu;

			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.SetCommand(abrir, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(fechar, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(sair, radarCommandList.SairCommand);
			radarCommandList.SetCommand(incluir, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(excluir, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(limpar, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(barraFerramentas, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(barraStatus, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(atualizar, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(filtro, radarCommandList.FiltroCommand);
			radarCommandList.SetCommand(sobre, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(individualUserControl.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(coletivoUserControl.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;

			tabControl.Dock = DockStyle.Fill;
			tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			tabControl.TabPages.Add(individualTabPage);
			tabControl.TabPages.Add(coletivoTabPage);

			Controls.Add(tabControl);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);

			// The tabs get their controls once they have their final size: a control docked into
			// a tab page still at its default size has its bottom-anchored OK/Cancelar misplaced.
			individualUserControl.Dock = DockStyle.Fill;
			coletivoUserControl.Dock = DockStyle.Fill;
			individualTabPage.Controls.Add(individualUserControl);
			coletivoTabPage.Controls.Add(coletivoUserControl);
			PoeBotoesNoRodape(individualUserControl);
		}

		/// <summary>
		/// Keeps a tab's OK/Cancelar at the foot of their panel after each layout: under Mono the
		/// individual panel's bottom anchors leave them (and the box above them) lower than its
		/// visible part, so the bottom-anchored controls are moved up by that much.
		/// </summary>
		private static void PoeBotoesNoRodape(AdicionaisBaseUserControl controle)
		{
			var painel = (ScrollableControl)controle.AcceptButton.Parent;
			painel.Layout += (s, e) =>
			{
				// Smaller than its scroll area, the panel scrolls to them.
				int desvio = controle.AcceptButton.Bottom + 7 - painel.ClientSize.Height;
				if (desvio <= 0 || painel.ClientSize.Height < painel.AutoScrollMinSize.Height) return;
				foreach (Control c in painel.Controls)
				{
					if ((c.Anchor & AnchorStyles.Bottom) == 0 || c.AutoSize) continue;
					if ((c.Anchor & AnchorStyles.Top) != 0) c.Height -= desvio;
					else c.Top -= desvio;
				}
			};
		}

		/// <summary>The control on the selected tab.</summary>
		public AdicionaisBaseUserControl ControleAtivo
		{
			get { return tabControl.SelectedTab == coletivoTabPage ? (AdicionaisBaseUserControl)coletivoUserControl : individualUserControl; }
		}

		public IndividualUserControl Individual { get { return individualUserControl; } }

		public ColetivoUserControl Coletivo { get { return coletivoUserControl; } }

		/// <summary>Shows the tab of the given control.</summary>
		public void SelecionaAba(AdicionaisBaseUserControl controle)
		{
			tabControl.SelectedTab = controle == coletivoUserControl ? coletivoTabPage : individualTabPage;
		}

		private void AtivaAba()
		{
			AdicionaisBaseUserControl controle = ControleAtivo;
			Editor = controle.Editor;
			radarCommandList.Grid = controle.Grid;
			AcceptButton = controle.AcceptButton;
			CancelButton = controle.CancelButton;
		}

		public override bool PodeExcluirRegistros()
		{
			return ControleAtivo.PodeExcluir;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			individualUserControl.AtualizaGridAdicionais();

			// The group tab's filter belongs to the company just opened; the control keeps it
			// and filters through it from then on.
			filtroForm?.Dispose();
			filtroHelper = new FiltroHelper<AdicionalColetivo>("FiltroAdicionais", e.Empresa);
			filtroHelper.OnFiltrar += coletivoUserControl.filtroHelper_OnFiltrar;
			filtroHelper.AdicionaCampo(x => x.Codigo)
				.ComDescricao("Código:")
				.ComControl("adc_cod")
				.MaskedTextBox("####-######", true);
			filtroHelper.AdicionaCampo(x => x.IdAdicional)
				.ComDescricao("Adicional:")
				.ComControl("adc_adic")
				.F4TextBox<AdicionalTextBox>();
			filtroHelper.AdicionaCampo(x => x.TipoValor)
				.ComDescricao("Tipo:")
				.ComControl("adc_tipo")
				.BaseEnumComboBox<TipoValor>();
			filtroForm = filtroHelper.MontarForm("Filtro de Adicionais", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp");

			coletivoUserControl.AtualizaGridAdicionais(filtroHelper);
		}

		public override Form GetFiltroForm()
		{
			return tabControl.SelectedTab == coletivoTabPage ? filtroForm : null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				filtroForm?.Dispose();
				radarCommandList.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
