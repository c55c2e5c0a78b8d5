/*
 * A WinForms editor for eSocial periods: a grid of saved periods above a form for the selected
 * one, with OK saving it and then auditing and batching the eSocial records that generates. The
 * editor raises MostraRegistros to fill the form from a record, RecuperaRegistros to copy the form
 * back, and RegistrosGravados after saving, and the control handles all three. The filter helper
 * and the multi-company mode are set up only when the application raises InicializouEmpresa, so
 * the filter is absent until a company is opened. Saving runs on a worker delegate while a modal
 * progress form is shown; audit and batch creation follow on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.eSocial;
using WK.Radar.eSocial.Biz;
using WK.Radar.eSocial.Objetos;
using WK.Radar.Folha.eSocial.Internal;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Filtro.Interface;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPPeriodo {

	public class PeriodoeSocialUserControl : DataUserControl {
		private Panel panelPeriodoeSocial;
		private PeriodoeSocialRegistroEditor editor;
		private FormValidator formValidatorPeriodoeSocial;
		private Label acaoLabel;
		private WKSplitter wkSplitter;
		private FiltroHelper<PeriodoeSocial> filtroHelper;
		private Form filtroForm;
		public PeriodosGrid wkGrid;
		private Panel buttonsPanel;
		private Button cancelarButton;
		private Button okButton;
		private Label label1;
		private TipoPeriodoeSocialComboBox tipoPeriodoComboBox;
		private MascaraTextBox codigoTextBox;
		private Label codigoLabel;
		private CompetenciaTextBox competenciaInicialTextBox;
		private Label competenciaLabel;
		private CustomValidator periodoeSocialCustomValidator;
		private WKToolTipLabel matrizDescricaoLabel;
		private System.ComponentModel.IContainer components;

		private Label filialLabel;
		private FilialTextBox matrizTextBox;
		private GroupBox filiaisGroupBox;
		private SelecaoFuncionariosControl empresasFiliaisTreeViewSelecao;
		private FilialTreeViewSelecaoeSocial filiaisTreeViewSelecao;
		private WKToolTipLabel responsavelDescricaoLabel;
		private ResponsavelTextBox responsavelTextBox;
		private Label label2;
		private Label label3;
		private TipoRegistroeSocialCheckableTextBox tipoRegistroeSocialCheckableTextBox;
		private Panel panelPrincipal;
		/// <summary>
		/// Set from the company's CopiaEscritorio personalization when a company opens, and false
		/// before that; it picks which of the two branch trees is shown and switches several
		/// validation and enable rules.
		/// </summary>
		private bool MultiEmpresa {
			get; set;
		}
		/// <summary>
		/// eSocial layout version, 0 until SetVersaoeSocial is called; FiltrarTipoEventos reads it
		/// to pick which period types and event types are offered.
		/// </summary>
		private decimal Versao {
			get; set;
		}
		private CheckBox gerarRetificacaoCheckBox;
		private CheckBox transImediataDCTFWEBCheckBox;
		private CompetenciaTextBox competenciaFinalTextBox;
		private CheckBox gerarLotesCheckBox;
		private Label label4;

		public PeriodoeSocialUserControl() {
			InitializeComponent();

			// The editor and grid binding are created only at runtime, so in the designer Editor
			// stays null and the editor events are never wired.
			if (DesignModeHelper.Nao) {
				editor = new PeriodoeSocialRegistroEditor();
				Editor.RegistrosGravados += OnRegistrosGravados;
				Editor.MostraRegistros += OnMostraRegistros;
				Editor.RecuperaRegistros += OnRecuperaRegistros;

				wkGrid.Editor = Editor;
				wkGrid.DataSource = Editor.DataSource;
				wkGrid.Reload();
				wkGrid.GridControl.ForcarLoadCellStyle = true;

				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			}

			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
			// Runs once here with Versao still 0, so the type lists start from that version and
			// are rebuilt when SetVersaoeSocial supplies the real one.
			FiltrarTipoEventos();
		}

		/// <summary>
		/// Setting the version rebuilds the period-type and event-type filters at once, so the
		/// lists match the layout in use.
		/// </summary>
		public void SetVersaoeSocial(decimal versao) {
			Versao = versao;
			FiltrarTipoEventos();
		}

		public void SetFocusInPrimeiroControle() {
			competenciaInicialTextBox.Focus();
		}

		/// <summary>
		/// On each company opening: builds the filter once, reloads its data, chooses single- or
		/// multi-company branch selection, clears the grid and occurrence caches for that company
		/// and rebinds the grid to the editor's data.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
			// Cria o filtro antes de buscar os registros no OnMostraRegistros.
			CriaFiltro(e.Empresa);
			FiltraDataSource();

			// With CopiaEscritorio on, the company/branch tree is shown and the branch-only tree
			// hidden; exactly one of the two is visible after this block.
			MultiEmpresa = RadarInstance.LePersonalizacaoEmpresaAtual(e.Empresa).CopiaEscritorio;
			empresasFiliaisTreeViewSelecao.HabilitarMultiEmpresa = MultiEmpresa;
			empresasFiliaisTreeViewSelecao.Visible = MultiEmpresa;
			empresasFiliaisTreeViewSelecao.OcultarEmpregados = MultiEmpresa;
			filiaisTreeViewSelecao.Visible = !MultiEmpresa;

			// The branch tree starts disabled; AtualizaControles enables it later only when a
			// matriz is chosen and the type is EventoPeriodico.
			filiaisTreeViewSelecao.Enabled = false;

			wkGrid.LimpaCaches();
			OcorrenciaseSocialFormEx.LimpaCaches(e.Empresa.Empresa);

			wkGrid.DataSource = Editor.DataSource;
			wkGrid.Reload();
		}

		/// <summary>
		/// Relies on CriaFiltro having run first, as OnInicializouEmpresa ensures; filtering again
		/// keeps the field view settings and resets the record count.
		/// </summary>
		private void FiltraDataSource() {
			// Seta o DataSource e filtra novamente para manter as configurações de visualização
			// dos campos e resetar o contador de registros.
			filtroHelper.SetDataSource((Editor.DataSource as IEnumerable)!.OfType<PeriodoeSocial>());
			filtroHelper.FiltrarCampos();
		}

		/// <summary>
		/// Public counterpart of FiltraDataSource that does nothing while no company has been
		/// opened and the filter helper is still null.
		/// </summary>
		public void SetDataSourceFiltro() {
			if (filtroHelper != null) {
				var registrosFiliais = (Editor.DataSource as IEnumerable)!.OfType<PeriodoeSocial>();

				filtroHelper.SetDataSource(registrosFiliais);
				filtroHelper.FiltrarCampos();
			}
		}

		public PeriodoeSocialRegistroEditor Editor {
			get { return editor; }
		}

		public WKGrid Grid {
			get { return wkGrid; }
		}

		public Label AcaoLabel {
			get { return acaoLabel; }
		}


		/// <summary>
		/// Builds the layout: the grid docked at the top, a splitter under it, and the main panel
		/// with the form and the OK/Cancel bar filling the rest; event handlers are wired here, and
		/// only the initial competência box has a Validated handler.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.panelPeriodoeSocial = new System.Windows.Forms.Panel();
			this.transImediataDCTFWEBCheckBox = new System.Windows.Forms.CheckBox();
			this.gerarRetificacaoCheckBox = new System.Windows.Forms.CheckBox();
			this.gerarLotesCheckBox = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tipoRegistroeSocialCheckableTextBox = new WK.Radar.Windows.TipoRegistroeSocialCheckableTextBox();
			this.responsavelDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.responsavelTextBox = new WK.Radar.Windows.ResponsavelTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.filiaisGroupBox = new System.Windows.Forms.GroupBox();
			this.empresasFiliaisTreeViewSelecao = new WK.Radar.Windows.SelecaoFuncionariosControl();
			this.filiaisTreeViewSelecao = new WK.Radar.Windows.FilialTreeViewSelecaoeSocial();
			this.matrizDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.filialLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.competenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.competenciaLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tipoPeriodoComboBox = new WK.Radar.Folha.Windows.TipoPeriodoeSocialComboBox();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.matrizTextBox = new WK.Radar.Windows.FilialTextBox();
			this.formValidatorPeriodoeSocial = new WK.Windows.Forms.Validators.FormValidator();
			this.periodoeSocialCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.wkSplitter = new WK.Windows.Forms.WKSplitter();
			this.wkGrid = new PeriodosGrid();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.buttonsPanel = new System.Windows.Forms.Panel();
			this.panelPrincipal = new System.Windows.Forms.Panel();
			this.competenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.panelPeriodoeSocial.SuspendLayout();
			this.filiaisGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.empresasFiliaisTreeViewSelecao)).BeginInit();
			this.buttonsPanel.SuspendLayout();
			this.panelPrincipal.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPeriodoeSocial
			// 
			this.panelPeriodoeSocial.AutoScroll = true;
			this.panelPeriodoeSocial.Controls.Add(this.gerarLotesCheckBox);
			this.panelPeriodoeSocial.Controls.Add(this.label4);
			this.panelPeriodoeSocial.Controls.Add(this.competenciaFinalTextBox);
			this.panelPeriodoeSocial.Controls.Add(this.transImediataDCTFWEBCheckBox);
			this.panelPeriodoeSocial.Controls.Add(this.gerarRetificacaoCheckBox);
			this.panelPeriodoeSocial.Controls.Add(this.label3);
			this.panelPeriodoeSocial.Controls.Add(this.tipoRegistroeSocialCheckableTextBox);
			this.panelPeriodoeSocial.Controls.Add(this.responsavelDescricaoLabel);
			this.panelPeriodoeSocial.Controls.Add(this.responsavelTextBox);
			this.panelPeriodoeSocial.Controls.Add(this.label2);
			this.panelPeriodoeSocial.Controls.Add(this.filiaisGroupBox);
			this.panelPeriodoeSocial.Controls.Add(this.matrizDescricaoLabel);
			this.panelPeriodoeSocial.Controls.Add(this.filialLabel);
			this.panelPeriodoeSocial.Controls.Add(this.codigoTextBox);
			this.panelPeriodoeSocial.Controls.Add(this.codigoLabel);
			this.panelPeriodoeSocial.Controls.Add(this.competenciaInicialTextBox);
			this.panelPeriodoeSocial.Controls.Add(this.competenciaLabel);
			this.panelPeriodoeSocial.Controls.Add(this.label1);
			this.panelPeriodoeSocial.Controls.Add(this.tipoPeriodoComboBox);
			this.panelPeriodoeSocial.Controls.Add(this.acaoLabel);
			this.panelPeriodoeSocial.Controls.Add(this.matrizTextBox);
			this.panelPeriodoeSocial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPeriodoeSocial.Location = new System.Drawing.Point(0, 0);
			this.panelPeriodoeSocial.Name = "panelPeriodoeSocial";
			this.panelPeriodoeSocial.Size = new System.Drawing.Size(760, 450);
			this.panelPeriodoeSocial.TabIndex = 1;
			// 
			// transImediataDCTFWEBCheckBox
			// 
			this.transImediataDCTFWEBCheckBox.AutoSize = true;
			this.transImediataDCTFWEBCheckBox.Enabled = false;
			this.transImediataDCTFWEBCheckBox.Location = new System.Drawing.Point(15, 230);
			this.transImediataDCTFWEBCheckBox.Name = "transImediataDCTFWEBCheckBox";
			this.transImediataDCTFWEBCheckBox.Size = new System.Drawing.Size(198, 17);
			this.transImediataDCTFWEBCheckBox.TabIndex = 16;
			this.transImediataDCTFWEBCheckBox.Text = "Transmissão imediata da DCTFWEB";
			this.transImediataDCTFWEBCheckBox.UseVisualStyleBackColor = true;
			// 
			// gerarRetificacaoCheckBox
			// 
			this.gerarRetificacaoCheckBox.AutoSize = true;
			this.gerarRetificacaoCheckBox.Location = new System.Drawing.Point(15, 207);
			this.gerarRetificacaoCheckBox.Name = "gerarRetificacaoCheckBox";
			this.gerarRetificacaoCheckBox.Size = new System.Drawing.Size(210, 17);
			this.gerarRetificacaoCheckBox.TabIndex = 15;
			this.gerarRetificacaoCheckBox.Text = "Gerar retificação de eventos existentes";
			this.gerarRetificacaoCheckBox.UseVisualStyleBackColor = true;
			// 
			// gerarLotesCheckBox
			// 
			this.gerarLotesCheckBox.AutoSize = true;
			this.gerarLotesCheckBox.Location = new System.Drawing.Point(15, 253);
			this.gerarLotesCheckBox.Name = "gerarLotesCheckBox";
			this.gerarLotesCheckBox.Size = new System.Drawing.Size(205, 17);
			this.gerarLotesCheckBox.TabIndex = 17;
			this.gerarLotesCheckBox.Text = "Gerar lotes de envio automaticamente";
			this.gerarLotesCheckBox.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 126);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Eventos:";
			// 
			// tipoRegistroeSocialCheckableTextBox
			// 
			this.tipoRegistroeSocialCheckableTextBox.Filtro = new string[0];
			this.tipoRegistroeSocialCheckableTextBox.Location = new System.Drawing.Point(103, 119);
			this.tipoRegistroeSocialCheckableTextBox.MostraValoresConcatenados = false;
			this.tipoRegistroeSocialCheckableTextBox.Name = "tipoRegistroeSocialCheckableTextBox";
			this.tipoRegistroeSocialCheckableTextBox.OrdenacaoAlfabetica = false;
			this.tipoRegistroeSocialCheckableTextBox.RazaoTamanho = 1F;
			this.tipoRegistroeSocialCheckableTextBox.Size = new System.Drawing.Size(375, 20);
			this.tipoRegistroeSocialCheckableTextBox.TabIndex = 8;
			this.tipoRegistroeSocialCheckableTextBox.Text = "(Nenhum)";
			this.tipoRegistroeSocialCheckableTextBox.SelectedValueChanged += new System.EventHandler(this.tipoRegistroeSocialCheckableTextBox_SelectedValueChanged);
			// 
			// responsavelDescricaoLabel
			// 
			this.responsavelDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.responsavelDescricaoLabel.Location = new System.Drawing.Point(197, 180);
			this.responsavelDescricaoLabel.Name = "responsavelDescricaoLabel";
			this.responsavelDescricaoLabel.Size = new System.Drawing.Size(548, 13);
			this.responsavelDescricaoLabel.TabIndex = 14;
			// 
			// responsavelTextBox
			// 
			this.responsavelTextBox.CoordenadorEstagio = false;
			this.responsavelTextBox.DescricaoLabel = this.responsavelDescricaoLabel;
			this.responsavelTextBox.GeneroMasculino = true;
			this.responsavelTextBox.Location = new System.Drawing.Point(103, 173);
			this.responsavelTextBox.Name = "responsavelTextBox";
			this.responsavelTextBox.Preposto = false;
			this.responsavelTextBox.Size = new System.Drawing.Size(88, 20);
			this.responsavelTextBox.TabIndex = 13;
			this.responsavelTextBox.TipoDocumentoInformacao = WK.Radar.Objetos.TipoDocumento.Responsavel;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 180);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Responsável:";
			// 
			// filiaisGroupBox
			// 
			this.filiaisGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.filiaisGroupBox.Controls.Add(this.empresasFiliaisTreeViewSelecao);
			this.filiaisGroupBox.Controls.Add(this.filiaisTreeViewSelecao);
			this.filiaisGroupBox.Location = new System.Drawing.Point(13, 276);
			this.filiaisGroupBox.Name = "filiaisGroupBox";
			this.filiaisGroupBox.Size = new System.Drawing.Size(741, 174);
			this.filiaisGroupBox.TabIndex = 17;
			this.filiaisGroupBox.TabStop = false;
			this.filiaisGroupBox.Text = "Filiais";
			// 
			// empresasFiliaisTreeViewSelecao
			// 
			this.empresasFiliaisTreeViewSelecao.Dock = System.Windows.Forms.DockStyle.Fill;
			this.empresasFiliaisTreeViewSelecao.ExibirContextMenuDemitidos = false;
			this.empresasFiliaisTreeViewSelecao.Location = new System.Drawing.Point(3, 16);
			this.empresasFiliaisTreeViewSelecao.Name = "empresasFiliaisTreeViewSelecao";
			this.empresasFiliaisTreeViewSelecao.SomenteFiliaiseSocial = true;
			this.empresasFiliaisTreeViewSelecao.Size = new System.Drawing.Size(735, 155);
			this.empresasFiliaisTreeViewSelecao.TabIndex = 0;
			this.empresasFiliaisTreeViewSelecao.Text = "Empresa";
			this.empresasFiliaisTreeViewSelecao.TreeCargos = false;
			this.empresasFiliaisTreeViewSelecao.TreeCentroCusto = false;
			this.empresasFiliaisTreeViewSelecao.TreeDepartamentos = false;
			this.empresasFiliaisTreeViewSelecao.TreeEscalas = false;
			this.empresasFiliaisTreeViewSelecao.TreeSindicatos = false;
			// 
			// filiaisTreeViewSelecao
			// 
			this.filiaisTreeViewSelecao.CheckBoxes = true;
			this.filiaisTreeViewSelecao.DemonstrarMatrizFilial = true;
			this.filiaisTreeViewSelecao.DeveExpandir = false;
			this.filiaisTreeViewSelecao.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filiaisTreeViewSelecao.Enabled = false;
			this.filiaisTreeViewSelecao.FilialSelecionada = null;
			this.filiaisTreeViewSelecao.HideSelection = false;
			this.filiaisTreeViewSelecao.ImageIndex = 0;
			this.filiaisTreeViewSelecao.Location = new System.Drawing.Point(3, 16);
			this.filiaisTreeViewSelecao.Modo = WK.Radar.Windows.ModoFilialTreeView.Todos;
			this.filiaisTreeViewSelecao.Name = "filiaisTreeViewSelecao";
			this.filiaisTreeViewSelecao.PropagaAscendente = false;
			this.filiaisTreeViewSelecao.SelectedImageIndex = 0;
			this.filiaisTreeViewSelecao.Size = new System.Drawing.Size(735, 155);
			this.filiaisTreeViewSelecao.SomenteLeitura = false;
			this.filiaisTreeViewSelecao.TabIndex = 1;
			this.filiaisTreeViewSelecao.Text = "Filial";
			// 
			// matrizDescricaoLabel
			// 
			this.matrizDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.matrizDescricaoLabel.Location = new System.Drawing.Point(197, 153);
			this.matrizDescricaoLabel.Name = "matrizDescricaoLabel";
			this.matrizDescricaoLabel.Size = new System.Drawing.Size(548, 13);
			this.matrizDescricaoLabel.TabIndex = 11;
			// 
			// filialLabel
			// 
			this.filialLabel.AutoSize = true;
			this.filialLabel.Location = new System.Drawing.Point(10, 153);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Size = new System.Drawing.Size(38, 13);
			this.filialLabel.TabIndex = 9;
			this.filialLabel.Text = "Matriz:";
			// 
			// codigoTextBox
			// 
			this.codigoTextBox.Location = new System.Drawing.Point(103, 40);
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = "";
			this.codigoTextBox.MostrarMascaraSempre = true;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(88, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "---";
			this.codigoTextBox.TextoNaoFormatado = "---";
			this.codigoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.NumerosEMascara;
			this.codigoTextBox.ValidaZero = true;
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.codigoLabel.Location = new System.Drawing.Point(10, 47);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 1;
			this.codigoLabel.Text = "Código:";
			// 
			// competenciaInicialTextBox
			// 
			this.competenciaInicialTextBox.Location = new System.Drawing.Point(103, 66);
			this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
			this.competenciaInicialTextBox.Size = new System.Drawing.Size(88, 20);
			this.competenciaInicialTextBox.TabIndex = 4;
			this.competenciaInicialTextBox.Text = "00/0000";
			this.competenciaInicialTextBox.Validated += new System.EventHandler(this.competenciaTextBox_Validated);
			// 
			// competenciaFinalTextBox
			// 
			this.competenciaFinalTextBox.Location = new System.Drawing.Point(221, 66);
			this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
			this.competenciaFinalTextBox.Size = new System.Drawing.Size(88, 20);
			this.competenciaFinalTextBox.TabIndex = 5;
			this.competenciaFinalTextBox.Text = "00/0000";
			// 
			// competenciaLabel
			// 
			this.competenciaLabel.AutoSize = true;
			this.competenciaLabel.Location = new System.Drawing.Point(10, 73);
			this.competenciaLabel.Name = "competenciaLabel";
			this.competenciaLabel.Size = new System.Drawing.Size(72, 13);
			this.competenciaLabel.TabIndex = 3;
			this.competenciaLabel.Text = "Competência:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 99);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Tipo:";
			// 
			// tipoPeriodoComboBox
			// 
			this.tipoPeriodoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoPeriodoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoPeriodoComboBox.Filtro = new string[0];
			this.tipoPeriodoComboBox.FormattingEnabled = true;
			this.tipoPeriodoComboBox.Location = new System.Drawing.Point(103, 92);
			this.tipoPeriodoComboBox.Name = "tipoPeriodoComboBox";
			this.tipoPeriodoComboBox.Size = new System.Drawing.Size(375, 21);
			this.tipoPeriodoComboBox.TabIndex = 6;
			this.tipoPeriodoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoPeriodoComboBox_SelectedIndexChanged);
			// 
			// acaoLabel
			// 
			this.acaoLabel.Location = new System.Drawing.Point(6, 15);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// matrizTextBox
			// 
			this.matrizTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.matrizTextBox.DescricaoLabel = this.matrizDescricaoLabel;
			this.matrizTextBox.GeneroMasculino = false;
			this.matrizTextBox.Location = new System.Drawing.Point(103, 146);
			this.matrizTextBox.Name = "matrizTextBox";
			this.matrizTextBox.Size = new System.Drawing.Size(88, 20);
			this.matrizTextBox.SomenteMatriz = true;
			this.matrizTextBox.TabIndex = 10;
			this.matrizTextBox.RegistroChanged += new System.EventHandler(this.matrizTextBox_RegistroChanged);
			// 
			// formValidatorPeriodoeSocial
			// 
			this.formValidatorPeriodoeSocial.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
			this.periodoeSocialCustomValidator});
			// 
			// periodoeSocialCustomValidator
			// 
			this.periodoeSocialCustomValidator.ControlToValidate = null;
			this.periodoeSocialCustomValidator.CustomMessage = false;
			this.periodoeSocialCustomValidator.Enabled = true;
			this.periodoeSocialCustomValidator.ErrorMessage = null;
			this.periodoeSocialCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodoeSocialCustomValidator_CustomValidation);
			// 
			// wkSplitter
			// 
			this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter.Location = new System.Drawing.Point(0, 172);
			this.wkSplitter.Name = "wkSplitter";
			this.wkSplitter.Size = new System.Drawing.Size(764, 3);
			this.wkSplitter.TabIndex = 0;
			this.wkSplitter.TabStop = false;
			// 
			// wkGrid
			// 
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 0);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(764, 172);
			this.wkGrid.TabIndex = 0;
			this.wkGrid.TabStop = false;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(679, 7);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 1;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(598, 7);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// buttonsPanel
			// 
			this.buttonsPanel.Controls.Add(this.cancelarButton);
			this.buttonsPanel.Controls.Add(this.okButton);
			this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonsPanel.Location = new System.Drawing.Point(0, 450);
			this.buttonsPanel.Name = "buttonsPanel";
			this.buttonsPanel.Size = new System.Drawing.Size(760, 33);
			this.buttonsPanel.TabIndex = 0;
			// 
			// panelPrincipal
			// 
			this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelPrincipal.Controls.Add(this.panelPeriodoeSocial);
			this.panelPrincipal.Controls.Add(this.buttonsPanel);
			this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPrincipal.Location = new System.Drawing.Point(0, 175);
			this.panelPrincipal.Name = "panelPrincipal";
			this.panelPrincipal.Size = new System.Drawing.Size(764, 487);
			this.panelPrincipal.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(197, 73);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 19;
			this.label4.Text = "a";
			// 
			// PeriodoeSocialUserControl
			// 
			this.Controls.Add(this.panelPrincipal);
			this.Controls.Add(this.wkSplitter);
			this.Controls.Add(this.wkGrid);
			this.Name = "PeriodoeSocialUserControl";
			this.Size = new System.Drawing.Size(764, 662);
			this.panelPeriodoeSocial.ResumeLayout(false);
			this.panelPeriodoeSocial.PerformLayout();
			this.filiaisGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.empresasFiliaisTreeViewSelecao)).EndInit();
			this.buttonsPanel.ResumeLayout(false);
			this.panelPrincipal.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Copies every form control into the edited record; OK calls Editor.Recupera before
		/// validation, so the custom validator and the save work on the values copied here.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e) {
			var periodoEditado = (e.Registros[0].Editado as PeriodoeSocial)!;

			periodoEditado.Tipo = tipoPeriodoComboBox.TipoSelecionado;
			periodoEditado.CompetenciaInicial = competenciaInicialTextBox.Competencia;
			periodoEditado.CompetenciaFinal = competenciaFinalTextBox.Competencia;
			periodoEditado.IdMatriz = matrizTextBox.IdFilial;
			periodoEditado.IdResponsavel = responsavelTextBox.IdResponsavel;
			periodoEditado.Usuario = RadarInstance.EmpresaAtual.GetUsuarioeSocial();
			// The checked event types become the record's generation types; this list is limited
			// by FiltrarTipoEventos for the initial competência and version.
			periodoEditado.SetTipoGeracao(tipoRegistroeSocialCheckableTextBox.Selecionados);
			periodoEditado.GerarRetificacao = gerarRetificacaoCheckBox.Checked;
			periodoEditado.TransImediataDCTFWEB = transImediataDCTFWEBCheckBox.Checked;
			periodoEditado.CriarLotesAutomaticamente = gerarLotesCheckBox.Checked;
		}

		/// <summary>
		/// Fills the form from the selected record, then sets enable states and the branch
		/// selection; FiltrarTipoEventos runs before AtualizaControles so the type lists are
		/// current when enable rules are applied.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e) {
			PeriodoeSocial periodo = e.Registros[0].Editado as PeriodoeSocial;

			codigoTextBox.Text = periodo.Codigo.ToString();
			tipoPeriodoComboBox.TipoSelecionado = periodo.Tipo;
			competenciaInicialTextBox.Competencia = periodo.Competencia;
			competenciaFinalTextBox.Competencia = periodo.Competencia;
			matrizTextBox.IdFilial = periodo.IdMatriz;
			responsavelTextBox.IdResponsavel = periodo.IdResponsavel;
			transImediataDCTFWEBCheckBox.Checked = periodo.TransImediataDCTFWEB;
			gerarLotesCheckBox.Checked = periodo.CriarLotesAutomaticamente;
			FiltrarTipoEventos();
			// Retification can be chosen in inclusion or for an EventoPeriodico record, and always
			// starts unchecked whenever a record is shown.
			gerarRetificacaoCheckBox.Enabled = (Editor.EmInclusao || periodo.Tipo == TipoPeriodoeSocial.EventoPeriodico);
			gerarRetificacaoCheckBox.Checked = false;
			AtualizaControles(periodo);

			// In multi-company mode the record's branches are shown as one selection for the
			// current company, or no selection when it lists none; otherwise they are ticked in
			// the branch tree.
			if (MultiEmpresa) {
				if (periodo.IdsFiliais.Count > 0) {
					empresasFiliaisTreeViewSelecao.EmpresasSelecionadas = new[] {new AbreEmpresaResult(RadarInstance.EmpresaAtual) {
						FiliaisAtivas = periodo.IdsFiliais.ToArray(),
					}};
				} else {
					empresasFiliaisTreeViewSelecao.EmpresasSelecionadas = Array.Empty<AbreEmpresaResult>();
				}
			} else {
				filiaisTreeViewSelecao.SetFiliaisMarcadas(periodo.IdsFiliais.ToArray());
			}

			if (Editor.EmInclusao) {
				SetFocusInPrimeiroControle();
				SelecionaUnicaMatriz();
			} else {
				// When editing, the flag is true if the saved matriz now reads as a non-matriz
				// branch; a branch that can't be read gives false, since null is not equal to
				// false.
				periodo.TeveMudancaMatriz = Editor.FilialBiz.Le(periodo.IdMatriz)?.Matriz == false;
			}

			empresasFiliaisTreeViewSelecao.Enabled = !periodo.TeveMudancaMatriz;
		}

		/// <summary>
		/// Fills the matriz field only when the open company has exactly one matriz; with zero or
		/// several, the user must choose.
		/// </summary>
		private void SelecionaUnicaMatriz() {
			if (RadarInstance.TemEmpresaAberta && !MultiEmpresa) {
				var item = Editor.FilialBiz.Busca(true)
							.Where(x => x.Matriz)
							.ToArray();

				if (item.Length == 1) {
					matrizTextBox.FilialSelecionada = item.FirstOrDefault();
				}
			}
		}

		/// <summary>
		/// Three cases: the multi-company tree's selection; the current company limited to the
		/// ticked branches when the branch tree is enabled; or the current company as it stands
		/// when the tree is disabled, e.g. for types other than EventoPeriodico.
		/// </summary>
		private AbreEmpresaResult[] GetEmpresasSelecionadas() {
			if (MultiEmpresa) {
				return empresasFiliaisTreeViewSelecao.EmpresasSelecionadas;
			} else if (filiaisTreeViewSelecao.Enabled) {
				return new[] { new AbreEmpresaResult(RadarInstance.EmpresaAtual) { FiliaisAtivas = filiaisTreeViewSelecao.GetFilialMarcadas() } };
			} else {
				return new[] { RadarInstance.EmpresaAtual };
			}
		}

		/// <summary>
		/// Lets OnGravaPeriodo run through delegate BeginInvoke, so Editor.Grava runs off the UI
		/// thread while the progress form is up.
		/// </summary>
		private delegate void GravaPeriodoEventHandler(GravacaoTag gravacaoTag);

		/// <summary>
		/// Copies the form into the record, validates, saves in the background under a progress
		/// dialog, resets the editor to inclusion, and audits the generated records if there are
		/// any; the cursor returns to the arrow in every case.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e) {
			Editor.Recupera();

			if (formValidatorPeriodoeSocial.IsValid) {
				this.Cursor = Cursors.WaitCursor;
				try {
					var periodoeSocial = (PeriodoeSocial)Editor.Selecionados[0].Editado;
					var empresasSelecionadas = GetEmpresasSelecionadas();

					// Occurrence screens get the chosen companies keyed by company name before the
					// save, so later occurrence lookups use that same set.
					OcorrenciaseSocialFormEx.Empresas = empresasSelecionadas.MontaDictionary(x => x.Empresa);

					// In single-company mode a period that already has an event is refused once
					// that event is found effective; the exception leaves before anything is
					// saved.
					if (!MultiEmpresa && periodoeSocial.IdEvento != 0) {
						periodoeSocial.Efetivo = Editor.PeriodoeSocialBiz.ExisteEventoEfetivo(periodoeSocial);

						if (periodoeSocial.Efetivo) {
							throw new WKConsistenciaException($"Evento referente ao período '{periodoeSocial.Codigo}' já enviado ao eSocial.");
						}
					}

					using (var waitForm = new ProgressBarForm { FormPodeAbortar = false }) {
						var gravacaoTag = new GravacaoTag(empresasSelecionadas, waitForm.GetRemoteEventHandler(), MultiEmpresa);
						GravaPeriodoEventHandler gravaPeriodoEventHandler = OnGravaPeriodo;
						// The save starts before the modal dialog so the dialog can follow its
						// progress through the remote handler in GravacaoTag.
						var t = gravaPeriodoEventHandler.BeginInvoke(gravacaoTag, null, null);

						waitForm.ShowDialog(FindForm());

						this.Cursor = Cursors.WaitCursor;
						// After the dialog closes, messages keep being pumped until the worker
						// ends, so the UI stays responsive and EndInvoke won't block.
						while (!t.IsCompleted) {
							Application.DoEvents();
						}

						// EndInvoke rethrows any exception from Editor.Grava here on the UI
						// thread, so a failed save skips OnInclusao and the audit.
						gravaPeriodoEventHandler.EndInvoke(t);
						Editor.OnInclusao();
					}

					if (Editor.RegistrosGerados.Count > 0) {
						AuditarInconsistenciaseSocial(empresasSelecionadas, periodoeSocial);
					}
				} finally {
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void OnGravaPeriodo(GravacaoTag gravacaoTag) {
			Editor.Grava(gravacaoTag);
		}

		/// <summary>
		/// Atualiza um registro na lista utilizada pelo filtro grid subjacente.
		/// </summary>
		private void AtualizaRegistroFiltro(PeriodoeSocial periodoeSocialEditado) {
			if (filtroHelper != null) {
				filtroHelper.AtualizaRegistros(x => x.Id, periodoeSocialEditado);
			}
		}

		/// <summary>
		/// Closes the progress dialog when called on the UI thread, then merges the saved periods
		/// into the editor's list: a record absent from the list (IndexOf gives -1) is appended,
		/// else it replaces the entry at its index.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			if (!InvokeRequired) {
				if (e.Tag is GravacaoTag gravacaoTag) {
					ProgressBarForm.FinalizaProcesso(gravacaoTag.RemoteEventHandler);
				}
			}

			IList dados = Editor.DataSource as IList;
			foreach (Registro item in e.Registros) {
				PeriodoeSocial periodo = item.Editado as PeriodoeSocial;
				if (periodo != null) {
					int linha = dados!.IndexOf(periodo);
					if (linha == -1) {
						dados.Add(periodo);
					} else {
						dados[linha] = periodo;
					}
					// Atualiza o registro no filtro grid.
					AtualizaRegistroFiltro(periodo);
				}
			}

			// Atualiza as seleções sem recriar a grid.
			if (MultiEmpresa) {
				// Selections are reset rather than the grid rebuilt: the company tree is cleared,
				// or the branch tree repopulated.
				empresasFiliaisTreeViewSelecao.LimpaEmpresasSelecionadas();
			} else {
				filiaisTreeViewSelecao.PopulateTree();
			}

			Focus();
		}

		/// <summary>
		/// Groups generated records by company, ignoring case, and then by branch and event type;
		/// each group is audited with the current environment, and the records it returns are
		/// batched per company. Records of companies not selected, or of branches that can't be
		/// read, are skipped.
		/// </summary>
		private void AuditarInconsistenciaseSocial(AbreEmpresaResult[] empresas, PeriodoeSocial periodo) {
			var waitForm = new WaitForm(FindForm()!, (ushort)2);

			try {
				OcorrenciaeSocialCollection ocorrencias = new OcorrenciaeSocialCollection();
				using (var biz = new InternaleSocialBiz()) {
					foreach (var registrosEmpresa in Editor.RegistrosGerados.GroupBy(x => x.Empresa)) {
						AbreEmpresaResult empresa = empresas.FirstOrDefault(x => x.Empresa.Equals(registrosEmpresa.Key, StringComparison.InvariantCultureIgnoreCase))!;

						if (empresa != null) {
							var registrosAlterados = new List<RegistroeSocial>();

							using (var filialBiz = new FilialBiz(empresa)) {
								foreach (var registrosFilial in registrosEmpresa.GroupBy(x => new { x.IdFilial, x.Tipo })) {
									Filial filial = filialBiz.Le(registrosFilial.Key.IdFilial)!;

									if (filial == null) {
										continue;
									}

									waitForm.Description = $"Empresa: {registrosEmpresa.Key}" +
														   $"\nVerificando registros {RegistroeSocial.GetDescricaoTipoEvento(registrosFilial.Key.Tipo)}..." +
														   $"\nMatriz: {filial.Identificacao}";

									var registros = registrosFilial.ToArray();
									// The records array is passed by ref, so the audit may replace
									// it; the version left after the call is what goes on to
									// batching.
									ocorrencias.AddRange(biz.AuditarInconsistencias(empresa, Editor.PeriodoeSocialBiz.TipoAmbiente, filial, ref registros));
									registrosAlterados.AddRange(registros);
								}
							}

							CriaLotesEnviaEventos(empresa, registrosAlterados, periodo, ref waitForm);
						}
					}
				}

				// Occurrences from every company are gathered into one collection and shown
				// together after all companies are done; the wait form is closed even when the
				// audit throws.
				OcorrenciaseSocialFormEx.MostraOcorrencias(ocorrencias, FindForm()!);
			} finally {
				waitForm.Close();
			}
		}

		/// <summary>
		/// Cancel doesn't validate the form and ends the whole application.
		/// </summary>
		private void cancelarButton_Click(object sender, EventArgs e) {
			Application.Exit();
		}

		/// <summary>
		/// Null until a company has been opened and CriaFiltro has built the form.
		/// </summary>
		public Form GetFiltroForm() {
			return filtroForm;
		}

		/// <summary>
		/// Cria o filtroe Helper e a tela
		/// </summary>
		private void CriaFiltro(AbreEmpresaResult empresa) {
			// The helper is built once; later company openings reuse it and only reload its data.
			if (filtroHelper != null) {
				return;
			}

			filtroHelper = new FiltroHelper<PeriodoeSocial>("FiltroPeriodoeSocial", empresa);
			filtroHelper.OnFiltrar += FiltroHelperPeriodoeSocialOnFiltrar;

			filtroHelper.AdicionaCampo(x => x.Codigo)
						.ComDescricao("Código:")
						.ComControl("pes_cod")
						.MaskedTextBox("####-######", true);

			filtroHelper.AdicionaCampo(x => x.Tipo)
						.ComDescricao("Tipo:")
						.ComControl("pes_tp")
						.CheckableTextBox<TipoPeriodoeSocial>(1);

			// Competência is filtered as a range, so the filter form asks for a start and an end
			// competência.
			filtroHelper.AdicionaCampo(x => x.Competencia)
						.ParaFiltragem(TipoFiltro.Intervalo)
						.ComDescricao("Período:")
						.ComControl("pes_per")
						.CompetenciaTextBox();

			filtroHelper.AdicionaCampo(x => x.IdMatriz)
						.ComDescricao("Filial:")
						.ComControl("pes_fil")
						.F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id);

			filtroHelper.AdicionaCampo(x => x.IdResponsavel)
						.ComDescricao("Responsável:")
						.ComControl("pes_res")
						.F4TextBox<ResponsavelTextBox>();

			filtroForm = filtroHelper.MontarForm("Filtro de Eventos Periódicos / Processos Trabalhistas",
				RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp");
		}

		/// <summary>
		/// Replaces the editor's data with a copy of the filtered list and reloads the grid with
		/// updates suspended, so it redraws once.
		/// </summary>
		private void FiltroHelperPeriodoeSocialOnFiltrar(object sender, OnFiltrarEventArgs<PeriodoeSocial> args) {
			// Desliga a atualização da grid até recarregar os itens filtrados.
			wkGrid.GridControl.BeginUpdate();

			ArrayList listaFiliais = new ArrayList(args.ListaFiltrada.ToArray());
			Editor.SetDataSource(listaFiliais);
			wkGrid.Reload();

			// Habilita a atualização da grid.
			wkGrid.GridControl.EndUpdate();

			// Atualiza o status da barra de lançamento.
			Editor.OnInclusao();
		}

		/// <summary>
		/// Checks fields in a fixed order and reports only the first failure, pointing the
		/// validator at its control; with no original or edited record it passes without checks.
		/// </summary>
		private void periodoeSocialCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
			PeriodoeSocial periodoOriginal = Editor.Selecionados[0].Inicial as PeriodoeSocial;
			PeriodoeSocial periodoEditado = Editor.Selecionados[0].Editado as PeriodoeSocial;

			if (periodoOriginal == null) {
				return;
			}

			if (periodoEditado == null) {
				return;
			}

			if (competenciaInicialTextBox.Competencia == Competencia.MinValue) {
				e.IsValid = false;
				periodoeSocialCustomValidator.ControlToValidate = competenciaInicialTextBox;
				e.ErrorMessage = "Campo 'Competência' deve ser informado.";
				return;
			}

			// The final competência must not be before the initial one: initial 03/2024 with final
			// 01/2024 fails here, while equal values pass.
			if (competenciaFinalTextBox.Competencia < competenciaInicialTextBox.Competencia) {
				e.IsValid = false;
				periodoeSocialCustomValidator.ControlToValidate = competenciaFinalTextBox;
				e.ErrorMessage = "Campo 'Competência Final' deve ser maior ou igual que a competência inicial informada.";
				return;
			}

			if (periodoEditado.Tipo == TipoPeriodoeSocial.Invalido) {
				e.IsValid = false;
				periodoeSocialCustomValidator.ControlToValidate = tipoPeriodoComboBox;
				e.ErrorMessage = "Campo 'Tipo' deve ser informado.";
				return;
			}

			if (!MultiEmpresa) {
				if (periodoEditado.IdMatriz == 0) {
					e.IsValid = false;
					periodoeSocialCustomValidator.ControlToValidate = matrizTextBox;
					e.ErrorMessage = "Campo 'Matriz' deve ser informado.";
					return;
				}

				// In single-company mode the initial competência can't precede the start of phase
				// 3 returned for the chosen matriz; e.g. a start of 05/2021 rejects 04/2021.
				Competencia competenciaMinimaObg = new Competencia(Editor.PeriodoeSocialBiz.GetInicioFase((byte)3, matrizTextBox.FilialSelecionada));

				if (competenciaInicialTextBox.Competencia < competenciaMinimaObg) {
					e.IsValid = false;
					periodoeSocialCustomValidator.ControlToValidate = competenciaInicialTextBox;
					e.ErrorMessage = $"Geração de eventos periódicos não permitida para competências anteriores ao início de obrigatoriedade do eSocial ({competenciaMinimaObg}).";
					return;
				}
			}

			// A responsible is required only when batches are generated automatically and the
			// responsible field is enabled.
			if (responsavelTextBox.Enabled && gerarLotesCheckBox.Checked && periodoEditado.IdResponsavel == 0) {
				e.IsValid = false;
				periodoeSocialCustomValidator.ControlToValidate = responsavelTextBox;
				e.ErrorMessage = "Campo 'Responsável' deve ser informado.";
				return;
			}

			// Fails when no chosen company has any branch ticked, with a message that fits the
			// current mode.
			if (periodoOriginal.Id != 0) {
				if (GetEmpresasSelecionadas().All(x => x.FiliaisAtivas.Length == 0)) {
					e.IsValid = false;
					if (MultiEmpresa) {
						e.ErrorMessage = "Selecione as empresas/filiais para geração dos eventos.";
						return;
					} else {
						e.ErrorMessage = "Selecione as filiais para geração dos eventos.";
						return;
					}
				}
			}
		}

		private void tipoPeriodoComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			AtualizaControles();
		}

		private void matrizTextBox_RegistroChanged(object sender, EventArgs e) {
			AtualizaControles();
		}

		/// <summary>
		/// Sets enable states from context: fields can change only with a company open and a period
		/// not already effective; with no period given, as from the combo or matriz events,
		/// periodo?.Efetivo is null, so only the open company counts.
		/// </summary>
		private void AtualizaControles(PeriodoeSocial? periodo = null) {
			var alterarCampos = RadarInstance.TemEmpresaAberta && periodo?.Efetivo != true;

			// Type, competências and matriz are fixed after inclusion; in edit mode they stay
			// read-only even when other fields can be changed.
			tipoPeriodoComboBox.Enabled = alterarCampos && Editor.EmInclusao;
			competenciaInicialTextBox.Enabled = alterarCampos && Editor.EmInclusao;
			competenciaFinalTextBox.Enabled = alterarCampos && Editor.EmInclusao;
			matrizTextBox.Enabled = alterarCampos && !MultiEmpresa && Editor.EmInclusao;
			tipoRegistroeSocialCheckableTextBox.Enabled = alterarCampos && tipoPeriodoComboBox.TipoSelecionado == TipoPeriodoeSocial.EventoPeriodico;

			if (MultiEmpresa) {
				// The company tree hides branches unless the type is EventoPeriodico; when that
				// visibility changes, all company choices are cleared, otherwise only the marked
				// items are.
				if (empresasFiliaisTreeViewSelecao.OcultarFiliais == (tipoPeriodoComboBox.TipoSelecionado == TipoPeriodoeSocial.EventoPeriodico)) {
					empresasFiliaisTreeViewSelecao.OcultarFiliais = !(tipoPeriodoComboBox.TipoSelecionado == TipoPeriodoeSocial.EventoPeriodico);

					empresasFiliaisTreeViewSelecao.LimpaEmpresasSelecionadas();
				} else {
					empresasFiliaisTreeViewSelecao.LimpaSelecionados();
				}

				empresasFiliaisTreeViewSelecao.Enabled = alterarCampos;
			} else {
				// The branch tree follows the typed matriz, and in inclusion it starts with the
				// application's active branches ticked.
				filiaisTreeViewSelecao.IdMatriz = matrizTextBox.IdFilial;

				if (Editor.EmInclusao) {
					filiaisTreeViewSelecao.SetFiliaisMarcadas(RadarInstance.FiliaisAtivas);
				}

				filiaisTreeViewSelecao.Enabled = (alterarCampos && matrizTextBox.IdFilial != 0 && tipoPeriodoComboBox.TipoSelecionado == TipoPeriodoeSocial.EventoPeriodico);
			}

			responsavelTextBox.Enabled = alterarCampos;
			// In inclusion with no responsible set, the principal responsible for the field's
			// filter is filled in.
			if (responsavelTextBox.Enabled && (Editor.EmInclusao && responsavelTextBox.IdResponsavel == 0)) {
				responsavelTextBox.ResponsavelSelecionado = responsavelTextBox.ResponsavelBiz.GetPrincipal(responsavelTextBox.GetFiltroResponsavel());
			}

			// Immediate DCTFWEB transmission applies only to Fechamento, and is unchecked for
			// other types so a hidden choice can't be saved.
			transImediataDCTFWEBCheckBox.Enabled = alterarCampos && tipoPeriodoComboBox.TipoSelecionado == TipoPeriodoeSocial.Fechamento;

			if (!transImediataDCTFWEBCheckBox.Enabled) {
				transImediataDCTFWEBCheckBox.Checked = false;
			}

			okButton.Enabled = alterarCampos;
		}

		/// <summary>
		/// The event types depend on the initial competência, so the list is rebuilt when it
		/// changes; an empty final competência copies the initial, e.g. 05/2024 with 00/0000 gives
		/// 05/2024 to 05/2024.
		/// </summary>
		private void competenciaTextBox_Validated(object sender, EventArgs e) {
			FiltrarTipoEventos();

			if (competenciaFinalTextBox.Competencia == Competencia.MinValue) {
				competenciaFinalTextBox.Competencia = competenciaInicialTextBox.Competencia;
			}
		}

		/// <summary>
		/// With the simplified layout the type combo gets a filter naming only TabelaDominio,
		/// otherwise an empty filter; the event-type list is rebuilt for the initial competência
		/// and version, and all of its types are then selected.
		/// </summary>
		private void FiltrarTipoEventos() {
			if (LeiauteseSocial.EhSimplificado(Versao)) {
				tipoPeriodoComboBox.Filtro = new[] { TipoPeriodoeSocial.TabelaDominio.ToString() };
			} else {
				tipoPeriodoComboBox.Filtro = Array.Empty<string>();
			}

			tipoRegistroeSocialCheckableTextBox.Filtro = InternalGravaPeriodoBiz.FiltrarTipoEventos(competenciaInicialTextBox.Competencia, Versao).Select(x => x.ToString()).ToArray();
			tipoRegistroeSocialCheckableTextBox.TodosSelecionados = true;
		}

		/// <summary>
		/// Retification is offered only when S-1200, S-1210, S-2500 or S-2501 is among the selected
		/// event types, and is unchecked when it is not.
		/// </summary>
		private void tipoRegistroeSocialCheckableTextBox_SelectedValueChanged(object sender, EventArgs e) {
			gerarRetificacaoCheckBox.Enabled = tipoRegistroeSocialCheckableTextBox.Selecionados.Any(x => x == TipoRegistroeSocial.S1200_Trabalhador ||
																											x == TipoRegistroeSocial.S1210_PagamentosRendimentos ||
																											x == TipoRegistroeSocial.S2500_ProcessoTrabalhista ||
																											x == TipoRegistroeSocial.S2501_InfoTributariaProcTrab);

			if (!gerarRetificacaoCheckBox.Enabled) {
				gerarRetificacaoCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Runs only when the period asks for automatic batches: finds which records can still be
		/// sent, saves the grouped batches one at a time with numbered descriptions, then saves
		/// per-record batches; with nothing to send it does nothing.
		/// </summary>
		private void CriaLotesEnviaEventos(AbreEmpresaResult empresa, IEnumerable<RegistroeSocial> registros, PeriodoeSocial periodo, ref WaitForm waitForm) {
			if (periodo.CriarLotesAutomaticamente) {
				waitForm.Description = $"Empresa: {empresa.Empresa}" +
									   "\nGerando lotes na Mensageria...";

				using (var loteBiz = new LoteEnvioeSocialBiz(empresa, Editor.PeriodoeSocialBiz.TipoAmbiente)) {
					var idResponsavel = GetResponsavelPadrao(ref periodo, ref empresa);

					var eventos = loteBiz.BuscaEventosDisponiveisParaEnvio(registros);

					if (eventos.Count == 0) {
						return;
					}

					var lotes = loteBiz.CriaLotesEnvioeSocial(eventos, idResponsavel, OrigemRegistroeSocial.Ocorrencia);

					for (int i = 0; i < lotes.Length; i++) {
						waitForm.Description = $"Empresa: {empresa.Empresa}" +
											   $"\nGravando Lote: {i + 1} de {lotes.Length}...";

						var lote = lotes[i];
						lote.Descricao = lote.GetDescricaoLote(i, lotes.Length, LoteEnvioeSocial.TipoEnvioLote.MultiplosLotes);
						loteBiz.Grava(ref lote);
					}

					// Per-record batches are built from the same eligible events after the grouped
					// batches are saved, and saved only when the result isn't empty.
					var lotesPorRegistro = loteBiz.CriaLotesEnvioeSocialPorRegistro(eventos, idResponsavel, OrigemRegistroeSocial.Ocorrencia);

					if (lotesPorRegistro.Count > 0) {
						waitForm.Description = $"Empresa: {empresa.Empresa}" +
											   $"\nEfetuando gravação de {lotesPorRegistro.SelectMany(x => x.Value).Count()} lote(s)...";

						loteBiz.AdicionaDescricaoLotes(ref lotesPorRegistro, LoteEnvioeSocial.TipoEnvioLote.MultiplosLotes);
						loteBiz.GravaEventosLotePorRegistro(ref lotesPorRegistro);
					}
				}
			}
		}

		/// <summary>
		/// For the current company the period's own responsible is used; for another company, that
		/// company's principal responsible for the same filter, or 0 if none is found.
		/// </summary>
		private ushort GetResponsavelPadrao(ref PeriodoeSocial periodo, ref AbreEmpresaResult empresa) {
			if (empresa.Empresa.Equals(RadarInstance.EmpresaAtual.Empresa, StringComparison.InvariantCultureIgnoreCase)) {
				return periodo.IdResponsavel;
			} else {
				using (var rBiz = new ResponsavelBiz(empresa)) {
					return rBiz.GetPrincipal(responsavelTextBox.GetFiltroResponsavel())?.Id ?? 0;
				}
			}
		}
	}
}
