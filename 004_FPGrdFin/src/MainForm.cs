/*
 * Windows Forms screen for listing and editing financial grid records (LancamentoFNConfig). A grid
 * at the top lists the records and a panel below edits the selected one. A
 * GradeFinanceiraRegistroEditor drives the cycle. It raises MostraRegistros to push a record into
 * the controls, RecuperaRegistros to pull the controls back into the record, and
 * RegistrosGravados/RegistrosExcluidos after saving or deleting. The chosen movement type decides
 * which complement types, grid classifications and launch options are offered. Extra commands
 * check the selected grid for inconsistencies, copy it, and import or export grids, and custom
 * predicates extend the record filter.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;
using System.Linq;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Radar.Integracao.Financeiro;
using WK.Radar.Objetos;

namespace FPGrdFin
{
	/// <summary>
	/// Edit screen built on GradeFinanceiroMainForm. The base class owns the Editor and
	/// filtroHelper, and this class supplies the controls, event handlers and filter fields.
	/// </summary>
	internal sealed class MainForm : GradeFinanceiroMainForm
	{
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separatorMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MainMenu mainMenu;
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Windows.Forms.WKGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoGradeGridColumn;
		private WK.Windows.Forms.WKGridColumn movimentoGridColumn;
		private WK.Windows.Forms.WKGridColumn vinculoGridColumn;
		private WK.Windows.Forms.WKGridColumn cedenteGridColumn;
		private WK.Windows.Forms.WKGridColumn documentoGridColumn;
		private WK.Windows.Forms.WKGridColumn historicoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoLctoGridColumn;
		private WK.Windows.Forms.WKGridColumn transacaoGridColumn;
		private System.Windows.Forms.Label label3;
		private WK.Radar.Folha.Windows.TipoMovimentoComboBox tipoMovimentoComboBox;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label descricaoVinculoLabel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label cedenteLabel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private WK.Radar.Folha.Windows.TipoGradeFinanceiroComboBox tipoGradeComboBox;
		private WK.Windows.Forms.WKGridColumn valorContabilGridColumn;
		private WK.Windows.Forms.WKGridColumn codValorContabilGridColumn;
		private WK.Windows.Forms.WKGridColumn classificarGridColumn;
		private WK.Windows.Forms.WKGridColumn codClassificarGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn codFilialGridColumn;
		private WK.Windows.Forms.WKGridColumn debitoGridColumn;
		private WK.Windows.Forms.WKGridColumn codDebitoGridColumn;
		private WK.Windows.Forms.WKGridColumn creditoGridColumn;
		private WK.Windows.Forms.WKGridColumn codCreditoGridColumn;
		private WK.Windows.Forms.WKGridColumn codHistoricoGridColumn;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem verificarInconsistenciasMenuItem;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton consistenciasToolBarButton;
		private System.Windows.Forms.ToolBarButton copiarToolBarButton;
		private WK.Windows.Forms.Command consistirGradeCommand;
		private WK.Windows.Forms.Command copiarCommand;
		private System.Windows.Forms.MenuItem copiarLancamentoMenuItem;
		private System.Windows.Forms.MenuItem importarMenuItem;
		private System.Windows.Forms.MenuItem exportarMenuItem;
		private WK.Windows.Forms.Command importacaoCommand;
		private WK.Windows.Forms.Command exportacaoCommand;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem filtrarMenuItem;
		private WK.Radar.Windows.VinculoTextBoxSelecaoMultipla vinculoTextBox;
		private System.Windows.Forms.RadioButton lancarTESRadioButton;
		private System.Windows.Forms.RadioButton lancarPAGRadioButton;
		private WK.Windows.Forms.BaseEnumComboBox tipoTransacaoComboBox;
		private WK.Radar.Windows.DocumentoTextBox documentoTextBox;
		private WK.Radar.Windows.PlanoContabilTextBox cedenteTextBox;
		private WK.Radar.Windows.HistoricoTextBox historicoLctoTextBox;
		private WK.Windows.Forms.WKToolTipLabel descricaoHistoricoLctoLabel;
		private WK.Windows.Forms.WKToolTipLabel descricaoDocumentoLabel;
		private WK.Windows.Forms.WKToolTipLabel descricaoCedenteLabel;
		private WK.Radar.Folha.Windows.ComplementosHistoricoUserControl complementosLctoUserControl;
		private WK.Windows.Forms.Validators.RequiredFieldValidator cedenteRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator documentoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator historicoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoMovimentoCompareValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoTransacaoCompareValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoGradeCompareValidator;
		private WK.Windows.Forms.Validators.CustomValidator classificacoesCustomValidator;
		private WK.Radar.Folha.Windows.ClassificacoesUserControl classificacoesUserControl;

        /// <summary>
        /// Typed view of the base editor. Because of the "as" cast it returns null if the base
        /// holds any other editor type; the constructor assigns this type before anything reads it.
        /// </summary>
        internal GradeFinanceiraRegistroEditor Editor
        {
            get { return base.Editor as GradeFinanceiraRegistroEditor; }
        }
        	/// <summary>
        	/// Order matters here. The editor must exist before WKInitializeForm subscribes to its
        	/// events, and the designer controls must exist before either of them is touched.
        	/// </summary>
        	public MainForm()
		{
            base.Editor = new GradeFinanceiraRegistroEditor();
			InitializeComponent();

			WKInitializeForm();

            // The new buttons take image indices equal to the current image count, so the two
            // images appended next land exactly there. For example, with 20 images already present
            // the buttons get 20 and 21, and the images are added at positions 20 and 21.
            consistenciasToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count;
            copiarToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count + 1;
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
			radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            // Inserts a separator at position 13 of the toolbar's button collection, which already
            // holds the framework buttons plus the two added in the designer.
            radarToolBar.Buttons.Insert(13, new ToolBarButton {Style = ToolBarButtonStyle.Separator});

            // Overrides the designer value (false), so accounting complements are hidden at
            // runtime.
            complementosLctoUserControl.OcultarComplementosContabil = true;

            classificacoesUserControl.InicializaUserControl();

            // The enum type and sorting are set only outside design mode, so the designer does not
            // try to populate the combos.
            if (DesignModeHelper.Nao)
            {
                tipoMovimentoComboBox.Sorted = true;
                tipoTransacaoComboBox.EnumType = typeof(TipoTransacao);
                tipoTransacaoComboBox.Sorted = true;
            }
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout. Only Codigo, Tipo and TipoMovimento are mapped grid columns; the
		/// other listed columns have a null MappingName and get their text in wkGrid_LoadCellStyle.
		/// Both codigoTextBox and novoCodigoTextBox bind to "Codigo", and okButton_Click decides
		/// which one is read. tipoTransacaoCompareValidator and documentoRequiredFieldValidator
		/// start disabled, and LancarEmChecked toggles them. "Contas a Pagar" starts checked. The
		/// formValidator runs the seven listed validators.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoGradeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.movimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.vinculoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cedenteGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.documentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoLctoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.transacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.consistenciasToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.copiarToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.consistirGradeCommand = new WK.Windows.Forms.Command(this.components);
			this.copiarCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separatorMenuItem = new System.Windows.Forms.MenuItem();
			this.importarMenuItem = new System.Windows.Forms.MenuItem();
			this.exportarMenuItem = new System.Windows.Forms.MenuItem();
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.verificarInconsistenciasMenuItem = new System.Windows.Forms.MenuItem();
			this.copiarLancamentoMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.label3 = new System.Windows.Forms.Label();
			this.tipoMovimentoComboBox = new WK.Radar.Folha.Windows.TipoMovimentoComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.cedenteLabel = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.descricaoVinculoLabel = new System.Windows.Forms.Label();
			this.vinculoTextBox = new WK.Radar.Windows.VinculoTextBoxSelecaoMultipla();
			this.tipoGradeComboBox = new WK.Radar.Folha.Windows.TipoGradeFinanceiroComboBox();
			this.lancarTESRadioButton = new System.Windows.Forms.RadioButton();
			this.lancarPAGRadioButton = new System.Windows.Forms.RadioButton();
			this.tipoTransacaoComboBox = new WK.Windows.Forms.BaseEnumComboBox();
			this.documentoTextBox = new WK.Radar.Windows.DocumentoTextBox();
			this.cedenteTextBox = new WK.Radar.Windows.PlanoContabilTextBox();
			this.historicoLctoTextBox = new WK.Radar.Windows.HistoricoTextBox();
			this.descricaoHistoricoLctoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descricaoDocumentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descricaoCedenteLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.complementosLctoUserControl = new WK.Radar.Folha.Windows.ComplementosHistoricoUserControl();
			this.tipoGradeCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.tipoMovimentoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.tipoTransacaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.cedenteRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.documentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.historicoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorContabilGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codValorContabilGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.classificarGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codClassificarGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codFilialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.debitoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codDebitoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.creditoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codCreditoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codHistoricoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.classificacoesCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.classificacoesUserControl = new WK.Radar.Folha.Windows.ClassificacoesUserControl();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
				this.codigoGridColumn,
				this.tipoGradeGridColumn,
				this.movimentoGridColumn,
				this.vinculoGridColumn,
				this.cedenteGridColumn,
				this.documentoGridColumn,
				this.historicoGridColumn,
				this.tipoLctoGridColumn,
				this.transacaoGridColumn});
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(659, 128);
			this.wkGrid.TabIndex = 1;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 50;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// tipoGradeGridColumn
			// 
			this.tipoGradeGridColumn.DefaultWidth = 110;
			this.tipoGradeGridColumn.MappingName = "Tipo";
			this.tipoGradeGridColumn.Text = "Classificar por";
			// 
			// movimentoGridColumn
			// 
			this.movimentoGridColumn.DefaultWidth = 150;
			this.movimentoGridColumn.MappingName = "TipoMovimento";
			this.movimentoGridColumn.Text = "Movimento";
			// 
			// vinculoGridColumn
			// 
			this.vinculoGridColumn.MappingName = null;
			this.vinculoGridColumn.Text = "Vínculo";
			// 
			// cedenteGridColumn
			// 
			this.cedenteGridColumn.MappingName = null;
			this.cedenteGridColumn.Text = "Conta";
			// 
			// documentoGridColumn
			// 
			this.documentoGridColumn.MappingName = null;
			this.documentoGridColumn.Text = "Documento";
			// 
			// historicoGridColumn
			// 
			this.historicoGridColumn.MappingName = null;
			this.historicoGridColumn.Text = "Histórico";
			// 
			// tipoLctoGridColumn
			// 
			this.tipoLctoGridColumn.MappingName = null;
			this.tipoLctoGridColumn.Text = "Tipo";
			// 
			// transacaoGridColumn
			// 
			this.transacaoGridColumn.MappingName = null;
			this.transacaoGridColumn.Text = "Transação";
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
				this.tipoGradeCompareValidator,
				this.tipoMovimentoCompareValidator,
				this.tipoTransacaoCompareValidator,
				this.cedenteRequiredFieldValidator,
				this.documentoRequiredFieldValidator,
				this.historicoRequiredFieldValidator,
				this.classificacoesCustomValidator});
			// 
			// tipoGradeCompareValidator
			// 
			this.tipoGradeCompareValidator.ControlToValidate = this.tipoGradeComboBox;
			this.tipoGradeCompareValidator.CustomMessage = false;
			this.tipoGradeCompareValidator.Enabled = true;
			this.tipoGradeCompareValidator.ErrorMessage = "O campo 'Classificar por' deve ser informado";
			this.tipoGradeCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// tipoMovimentoCompareValidator
			// 
			this.tipoMovimentoCompareValidator.ControlToValidate = this.tipoMovimentoComboBox;
			this.tipoMovimentoCompareValidator.CustomMessage = false;
			this.tipoMovimentoCompareValidator.Enabled = true;
			this.tipoMovimentoCompareValidator.ErrorMessage = "O campo Tipo Movimento não pode ser Nenhum";
			this.tipoMovimentoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// tipoTransacaoCompareValidator
			// 
			this.tipoTransacaoCompareValidator.ControlToValidate = this.tipoTransacaoComboBox;
			this.tipoTransacaoCompareValidator.CustomMessage = false;
			this.tipoTransacaoCompareValidator.Enabled = false;
			this.tipoTransacaoCompareValidator.ErrorMessage = "O campo Tipo Transação não pode ser Nenhum";
			this.tipoTransacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// cedenteRequiredFieldValidator
			// 
			this.cedenteRequiredFieldValidator.ControlToValidate = this.cedenteTextBox;
			this.cedenteRequiredFieldValidator.CustomMessage = false;
			this.cedenteRequiredFieldValidator.Enabled = true;
			this.cedenteRequiredFieldValidator.ErrorMessage = "O campo Cedente deve ser informado.";
			// 
			// documentoRequiredFieldValidator
			// 
			this.documentoRequiredFieldValidator.ControlToValidate = this.documentoTextBox;
			this.documentoRequiredFieldValidator.CustomMessage = false;
			this.documentoRequiredFieldValidator.Enabled = false;
			this.documentoRequiredFieldValidator.ErrorMessage = "O campo Documento deve ser informado.";
			// 
			// historicoRequiredFieldValidator
			// 
			this.historicoRequiredFieldValidator.ControlToValidate = this.historicoLctoTextBox;
			this.historicoRequiredFieldValidator.CustomMessage = false;
			this.historicoRequiredFieldValidator.Enabled = true;
			this.historicoRequiredFieldValidator.ErrorMessage = "O campo Histórico é obrigatório";
			// 
			// classificacoesCustomValidator
			// 
			this.classificacoesCustomValidator.ControlToValidate = this.classificacoesUserControl;
			this.classificacoesCustomValidator.CustomMessage = false;
			this.classificacoesCustomValidator.Enabled = true;
			this.classificacoesCustomValidator.ErrorMessage = "Pelo menos uma classificação deve ser informada.";
			this.classificacoesCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacoesCustomValidator_CustomValidation);
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.exibirConfigurarListaMenuItem.Index = 5;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 155);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(659, 3);
			this.horzSplitter.TabIndex = 3;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
				this.consistenciasToolBarButton,
				this.copiarToolBarButton});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(659, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// consistenciasToolBarButton
			// 
			this.radarCommandList.SetCommand(this.consistenciasToolBarButton, this.consistirGradeCommand);
			this.consistenciasToolBarButton.Name = "consistenciasToolBarButton";
			this.consistenciasToolBarButton.ToolTipText = "Verificar inconsistências";
			// 
			// copiarToolBarButton
			// 
			this.radarCommandList.SetCommand(this.copiarToolBarButton, this.copiarCommand);
			this.copiarToolBarButton.Name = "copiarToolBarButton";
			this.copiarToolBarButton.ToolTipText = "Copiar Grade";
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
				this.importacaoCommand,
				this.exportacaoCommand,
				this.consistirGradeCommand,
				this.copiarCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// importacaoCommand
			// 
			this.importacaoCommand.Description = "Importar Grade Financeira";
			this.importacaoCommand.ToolTipText = "Importar Grade Financeira";
			this.importacaoCommand.UpdateOnly = false;
			this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
			// 
			// exportacaoCommand
			// 
			this.exportacaoCommand.Description = "Exportar Grade Financeira";
			this.exportacaoCommand.ToolTipText = "Exportar Grade Financeira";
			this.exportacaoCommand.UpdateOnly = false;
			this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
			// 
			// consistirGradeCommand
			// 
			this.consistirGradeCommand.Description = "Verificar inconsistências na grade financeira";
			this.consistirGradeCommand.UpdateOnly = false;
			this.consistirGradeCommand.CommandExecute += new System.EventHandler(this.consistirGradeCommand_CommandExecute);
			this.consistirGradeCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.consistirGradeCommand_CommandUpdate);
			// 
			// copiarCommand
			// 
			this.copiarCommand.Description = "Copiar Grade";
			this.copiarCommand.UpdateOnly = false;
			this.copiarCommand.CommandExecute += new System.EventHandler(this.copiarCommand_CommandExecute);
			this.copiarCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.copiarCommand_CommandUpdate);
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.ExibirFiltro = true;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 752);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(659, 22);
			this.radarStatusBar.TabIndex = 3;
			// 
			// classificacoesUserControl
			// 
			this.classificacoesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.classificacoesUserControl.Location = new System.Drawing.Point(12, 317);
			this.classificacoesUserControl.Name = "classificacoesUserControl";
			this.classificacoesUserControl.PodeIncluirRegistros = true;
			this.classificacoesUserControl.Size = new System.Drawing.Size(633, 220);
			this.classificacoesUserControl.TabIndex = 31;
			this.classificacoesUserControl.TipoGradeSelecionada = TipoGradeFinanceiro.Nenhum;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(496, 563);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 32;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(577, 563);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 33;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.acaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(633, 16);
			this.acaoLabel.TabIndex = 3;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.arquivoAbrirEmpresaMenuItem,
				this.arquivoFecharEmpresaMenuItem,
				this.separatorMenuItem,
				this.importarMenuItem,
				this.exportarMenuItem,
				this.menuItem3,
				this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separatorMenuItem
			// 
			this.separatorMenuItem.Index = 2;
			this.separatorMenuItem.Text = "-";
			// 
			// importarMenuItem
			// 
			this.radarCommandList.SetCommand(this.importarMenuItem, this.importacaoCommand);
			this.importarMenuItem.Index = 3;
			this.importarMenuItem.Text = "&Importar...";
			// 
			// exportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exportarMenuItem, this.exportacaoCommand);
			this.exportarMenuItem.Index = 4;
			this.exportarMenuItem.Text = "&Exportar...";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 5;
			this.menuItem3.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.arquivoSairMenuItem.Index = 6;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.editarIncluirMenuItem,
				this.editarExcluirMenuItem,
				this.menuItem1,
				this.verificarInconsistenciasMenuItem,
				this.copiarLancamentoMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarIncluirMenuItem
			// 
			this.editarIncluirMenuItem.Index = 0;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			this.editarExcluirMenuItem.Index = 1;
			this.editarExcluirMenuItem.Text = "&Excluir";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.Text = "-";
			// 
			// verificarInconsistenciasMenuItem
			// 
			this.radarCommandList.SetCommand(this.verificarInconsistenciasMenuItem, this.consistirGradeCommand);
			this.verificarInconsistenciasMenuItem.Index = 3;
			this.verificarInconsistenciasMenuItem.Text = "&Verificar inconsistências";
			// 
			// copiarLancamentoMenuItem
			// 
			this.radarCommandList.SetCommand(this.copiarLancamentoMenuItem, this.copiarCommand);
			this.copiarLancamentoMenuItem.Index = 4;
			this.copiarLancamentoMenuItem.Text = "Co&piar Grade";
			// 
			// exibirMenuItem
			// 
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.exibirBarraFerramentasMenuItem,
				this.exibirBarraStatusMenuItem,
				this.separadorMenuItem4,
				this.exibirAtualizarMenuItem,
				this.menuItem2,
				this.exibirConfigurarListaMenuItem,
				this.filtrarMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			// 
			// filtrarMenuItem
			// 
			this.filtrarMenuItem.Index = 6;
			this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.filtrarMenuItem.Text = "F&iltro...";
			// 
			// ajudaMenuItem
			// 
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
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// complementosLctoUserControl
			// 
			this.complementosLctoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.complementosLctoUserControl.Filtro = new string[0];
			this.complementosLctoUserControl.Location = new System.Drawing.Point(104, 286);
			this.complementosLctoUserControl.Name = "complementosLctoUserControl";
			this.complementosLctoUserControl.OcultarComplementosContabil = false;
			this.complementosLctoUserControl.OcultarComplementosFilial = false;
			this.complementosLctoUserControl.OcultarComplementosFinanceiro = false;
			this.complementosLctoUserControl.Size = new System.Drawing.Size(551, 25);
			this.complementosLctoUserControl.TabIndex = 30;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 293);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 29;
			this.label11.Text = "Complemento:";
			// 
			// descricaoHistoricoLctoLabel
			// 
			this.descricaoHistoricoLctoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoHistoricoLctoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoHistoricoLctoLabel.Location = new System.Drawing.Point(197, 266);
			this.descricaoHistoricoLctoLabel.Name = "descricaoHistoricoLctoLabel";
			this.descricaoHistoricoLctoLabel.Size = new System.Drawing.Size(435, 13);
			this.descricaoHistoricoLctoLabel.TabIndex = 28;
			// 
			// descricaoDocumentoLabel
			// 
			this.descricaoDocumentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoDocumentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoDocumentoLabel.Location = new System.Drawing.Point(197, 239);
			this.descricaoDocumentoLabel.Name = "descricaoDocumentoLabel";
			this.descricaoDocumentoLabel.Size = new System.Drawing.Size(435, 13);
			this.descricaoDocumentoLabel.TabIndex = 25;
			// 
			// descricaoCedenteLabel
			// 
			this.descricaoCedenteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoCedenteLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoCedenteLabel.Location = new System.Drawing.Point(197, 212);
			this.descricaoCedenteLabel.Name = "descricaoCedenteLabel";
			this.descricaoCedenteLabel.Size = new System.Drawing.Size(435, 13);
			this.descricaoCedenteLabel.TabIndex = 22;
			// 
			// historicoLctoTextBox
			// 
			this.historicoLctoTextBox.DescricaoLabel = this.descricaoHistoricoLctoLabel;
			this.historicoLctoTextBox.GeneroMasculino = true;
			this.historicoLctoTextBox.Location = new System.Drawing.Point(104, 259);
			this.historicoLctoTextBox.MaxLength = 5;
			this.historicoLctoTextBox.Name = "historicoLctoTextBox";
			this.historicoLctoTextBox.Size = new System.Drawing.Size(86, 20);
			this.historicoLctoTextBox.TabIndex = 27;
			this.historicoLctoTextBox.RegistroChanged += new System.EventHandler(this.historicoLctoTextBox_RegistroChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 266);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(58, 13);
			this.label10.TabIndex = 26;
			this.label10.Text = "Histórico:";
			// 
			// documentoTextBox
			// 
			this.documentoTextBox.DescricaoLabel = this.descricaoDocumentoLabel;
			this.documentoTextBox.FilialTextBox = null;
			this.documentoTextBox.GeneroMasculino = true;
			this.documentoTextBox.IdFilial = ((ushort)(0));
			this.documentoTextBox.Location = new System.Drawing.Point(104, 232);
			this.documentoTextBox.Name = "documentoTextBox";
			this.documentoTextBox.Size = new System.Drawing.Size(86, 20);
			this.documentoTextBox.TabIndex = 24;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 239);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(58, 13);
			this.label9.TabIndex = 23;
			this.label9.Text = "Documento:";
			// 
			// cedenteTextBox
			// 
			this.cedenteTextBox.DescricaoLabel = this.descricaoCedenteLabel;
			this.cedenteTextBox.GeneroMasculino = true;
			this.cedenteTextBox.Location = new System.Drawing.Point(104, 205);
			this.cedenteTextBox.Name = "cedenteTextBox";
			this.cedenteTextBox.Size = new System.Drawing.Size(86, 20);
			this.cedenteTextBox.TabIndex = 21;
			// 
			// cedenteLabel
			// 
			this.cedenteLabel.AutoSize = true;
			this.cedenteLabel.Location = new System.Drawing.Point(12, 212);
			this.cedenteLabel.Name = "cedenteLabel";
			this.cedenteLabel.Size = new System.Drawing.Size(58, 13);
			this.cedenteLabel.TabIndex = 20;
			this.cedenteLabel.Text = "Cedente:";
			// 
			// tipoTransacaoComboBox
			// 
			this.formDataBinder.SetBindProperty(this.tipoTransacaoComboBox, "TipoTransacao");
			this.tipoTransacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoTransacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoTransacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoTransacaoComboBox.Enabled = false;
			this.tipoTransacaoComboBox.Filtro = new string[0];
			this.tipoTransacaoComboBox.FormattingEnabled = true;
			this.tipoTransacaoComboBox.Location = new System.Drawing.Point(104, 178);
			this.tipoTransacaoComboBox.Name = "tipoTransacaoComboBox";
			this.tipoTransacaoComboBox.Size = new System.Drawing.Size(225, 21);
			this.tipoTransacaoComboBox.TabIndex = 19;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 185);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Transação:";
			// 
			// lancarTESRadioButton
			// 
			this.lancarTESRadioButton.AutoSize = true;
			this.lancarTESRadioButton.Location = new System.Drawing.Point(104, 159);
			this.lancarTESRadioButton.Name = "lancarTESRadioButton";
			this.lancarTESRadioButton.Size = new System.Drawing.Size(75, 17);
			this.lancarTESRadioButton.TabIndex = 17;
			this.lancarTESRadioButton.Text = "Tesouraria";
			this.lancarTESRadioButton.UseVisualStyleBackColor = true;
			this.lancarTESRadioButton.CheckedChanged += new System.EventHandler(this.LancarEmChecked);
			// 
			// lancarPAGRadioButton
			// 
			this.lancarPAGRadioButton.AutoSize = true;
			this.lancarPAGRadioButton.Checked = true;
			this.lancarPAGRadioButton.Location = new System.Drawing.Point(104, 140);
			this.lancarPAGRadioButton.Name = "lancarPAGRadioButton";
			this.lancarPAGRadioButton.Size = new System.Drawing.Size(98, 17);
			this.lancarPAGRadioButton.TabIndex = 16;
			this.lancarPAGRadioButton.TabStop = true;
			this.lancarPAGRadioButton.Text = "Contas a Pagar";
			this.lancarPAGRadioButton.UseVisualStyleBackColor = true;
			this.lancarPAGRadioButton.CheckedChanged += new System.EventHandler(this.LancarEmChecked);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 147);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "Tipo:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Vínculo:";
			// 
			// descricaoVinculoLabel
			// 
			this.descricaoVinculoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoVinculoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoVinculoLabel.Location = new System.Drawing.Point(197, 120);
			this.descricaoVinculoLabel.Name = "descricaoVinculoLabel";
			this.descricaoVinculoLabel.Size = new System.Drawing.Size(435, 13);
			this.descricaoVinculoLabel.TabIndex = 14;
			// 
			// vinculoTextBox
			// 
			this.vinculoTextBox.DescricaoLabel = this.descricaoVinculoLabel;
			this.vinculoTextBox.GeneroMasculino = true;
			this.vinculoTextBox.Location = new System.Drawing.Point(104, 113);
			this.vinculoTextBox.Name = "vinculoTextBox";
			this.vinculoTextBox.Size = new System.Drawing.Size(86, 20);
			this.vinculoTextBox.TabIndex = 13;
			this.vinculoTextBox.TemBotaoF4 = true;
			this.vinculoTextBox.ZeroComoTodos = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 93);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Classificar por:";
			// 
			// tipoGradeComboBox
			// 
			this.tipoGradeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoGradeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindProperty(this.tipoGradeComboBox, "Tipo");
			this.tipoGradeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoGradeComboBox.Filtro = new string[0];
			this.tipoGradeComboBox.FormattingEnabled = true;
			this.tipoGradeComboBox.Location = new System.Drawing.Point(104, 86);
			this.tipoGradeComboBox.Name = "tipoGradeComboBox";
			this.tipoGradeComboBox.Size = new System.Drawing.Size(117, 21);
			this.tipoGradeComboBox.TabIndex = 11;
			this.tipoGradeComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoGradeComboBox_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Movimento:";
			// 
			// tipoMovimentoComboBox
			// 
			this.tipoMovimentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoMovimentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindProperty(this.tipoMovimentoComboBox, "TipoMovimento");
			this.tipoMovimentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoMovimentoComboBox.Filtro = new string[0];
			this.tipoMovimentoComboBox.FormattingEnabled = true;
			this.tipoMovimentoComboBox.Location = new System.Drawing.Point(104, 59);
			this.tipoMovimentoComboBox.Name = "tipoMovimentoComboBox";
			this.tipoMovimentoComboBox.Size = new System.Drawing.Size(451, 21);
			this.tipoMovimentoComboBox.TabIndex = 9;
			this.tipoMovimentoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoMovimentoComboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(188, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Novo Código:";
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.novoCodigoTextBox.Location = new System.Drawing.Point(285, 32);
			this.novoCodigoTextBox.MaxLength = 4;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.novoCodigoTextBox.TabIndex = 7;
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.codigoTextBox.Location = new System.Drawing.Point(104, 32);
			this.codigoTextBox.MaxLength = 4;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.codigoTextBox.TabIndex = 5;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Código:";
			// 
			// valorContabilGridColumn
			// 
			this.valorContabilGridColumn.MappingName = null;
			this.valorContabilGridColumn.Text = "Valor Contábil";
			// 
			// codValorContabilGridColumn
			// 
			this.codValorContabilGridColumn.DefaultVisible = false;
			this.codValorContabilGridColumn.MappingName = null;
			this.codValorContabilGridColumn.Text = "Código Valor Contábil";
			// 
			// classificarGridColumn
			// 
			this.classificarGridColumn.MappingName = null;
			this.classificarGridColumn.Text = "Classificar por";
			// 
			// codClassificarGridColumn
			// 
			this.codClassificarGridColumn.DefaultVisible = false;
			this.codClassificarGridColumn.MappingName = null;
			this.codClassificarGridColumn.Text = "Código classificar por";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial Contábil";
			// 
			// codFilialGridColumn
			// 
			this.codFilialGridColumn.DefaultVisible = false;
			this.codFilialGridColumn.MappingName = null;
			this.codFilialGridColumn.Text = "Código Filial Contábil";
			// 
			// debitoGridColumn
			// 
			this.debitoGridColumn.MappingName = null;
			this.debitoGridColumn.Text = "Débito";
			// 
			// codDebitoGridColumn
			// 
			this.codDebitoGridColumn.DefaultVisible = false;
			this.codDebitoGridColumn.MappingName = null;
			this.codDebitoGridColumn.Text = "Código Débito";
			// 
			// creditoGridColumn
			// 
			this.creditoGridColumn.MappingName = null;
			this.creditoGridColumn.Text = "Crédito";
			// 
			// codCreditoGridColumn
			// 
			this.codCreditoGridColumn.DefaultVisible = false;
			this.codCreditoGridColumn.MappingName = null;
			this.codCreditoGridColumn.Text = "Código Crédito";
			// 
			// codHistoricoGridColumn
			// 
			this.codHistoricoGridColumn.DefaultVisible = false;
			this.codHistoricoGridColumn.MappingName = null;
			this.codHistoricoGridColumn.Text = "Código Histórico";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.tipoGradeComboBox);
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.classificacoesUserControl);
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.cedenteLabel);
			this.dataPanel.Controls.Add(this.label9);
			this.dataPanel.Controls.Add(this.label10);
			this.dataPanel.Controls.Add(this.label11);
			this.dataPanel.Controls.Add(this.lancarPAGRadioButton);
			this.dataPanel.Controls.Add(this.lancarTESRadioButton);
			this.dataPanel.Controls.Add(this.tipoTransacaoComboBox);
			this.dataPanel.Controls.Add(this.vinculoTextBox);
			this.dataPanel.Controls.Add(this.cedenteTextBox);
			this.dataPanel.Controls.Add(this.documentoTextBox);
			this.dataPanel.Controls.Add(this.historicoLctoTextBox);
			this.dataPanel.Controls.Add(this.descricaoVinculoLabel);
			this.dataPanel.Controls.Add(this.descricaoCedenteLabel);
			this.dataPanel.Controls.Add(this.descricaoDocumentoLabel);
			this.dataPanel.Controls.Add(this.descricaoHistoricoLctoLabel);
			this.dataPanel.Controls.Add(this.complementosLctoUserControl);
			this.dataPanel.Controls.Add(this.tipoMovimentoComboBox);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.novoCodigoTextBox);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(659, 594);
			this.dataPanel.TabIndex = 2;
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
			this.imageList.TransparentColor = System.Drawing.Color.Teal;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "copiar.png");
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(659, 774);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// True only when a company is open and that company has the Financeiro module.
        /// </summary>
        public override bool PossuiFuncaoEspecial()
        {
            return RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Financeiro);
        }
        
        /// <summary>
        /// Access is granted to anyone who can include grids, or failing that, to anyone with the
        /// grid delete permission in the current company.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return PodeIncluirRegistros() ||
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                               new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ExcluirGradeFinanceiro));
        }

        /// <summary>
        /// Requires an open company as well as the include permission; the result also gates
        /// inclusion inside classificacoesUserControl (see OnInicializouEmpresa).
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return RadarInstance.TemEmpresaAberta &&
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                               new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.IncluirGradeFinanceiro));
        }

		/// <summary>
		/// Connects the editor, grid, status bar and framework commands. It must run after
		/// InitializeComponent because it uses the designer controls.
		/// </summary>
		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			// These four handlers carry the whole show/recover/save/delete cycle between the
			// editor and the controls.
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			Editor.RegistrosGravados += OnRegistrosGravados;
			Editor.RegistrosExcluidos += OnRegistrosExcluidos;

			// The command list needs the grid so that grid-bound commands such as refresh and
			// include act on it.
			radarCommandList.Grid = wkGrid;
			
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			// The action label is bound to a command as well, so its text can follow the editor's
			// include/alter/consult state.
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			// The Sair item also has a Click handler (OnSair) set in the designer, so it is
			// reached both through this command and directly.
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(filtrarMenuItem, radarCommandList.FiltroCommand);

			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

		    // Chained assignment that hides four of the framework toolbar buttons at once.
		    radarToolBar.SobreToolBarButton.Visible
                = radarToolBar.LocalizarToolBarButton.Visible
                = radarToolBar.ImprimirToolBarButton.Visible
                = radarToolBar.LimparToolBarButton.Visible = false;

			// Each company initialization reloads the screen; see OnInicializouEmpresa.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// Asks the business layer for the next free code and writes it to both code boxes. If the
		/// suggestion is 12, both boxes show "12", so whichever one is bound at save time carries
		/// it.
		/// </summary>
		private void SugereNovoCodigo()
		{
		    codigoTextBox.Text = novoCodigoTextBox.Text = Editor.LancamentoFNBiz.SugereNovoCodigo().ToString();
			SetFocusInPrimeiroControle();
		}

        /// <summary>
        /// The classification type can only be changed while no classification items exist. With 0
        /// items the combo is enabled; with 2 items it is locked, so the items cannot mismatch the
        /// type.
        /// </summary>
        private void OnListaClassificacaoAlterada()
        {
            tipoGradeComboBox.Enabled = classificacoesUserControl.GetClassificacoes().Count == 0;
        }
        
        #region "Dispose" 
		/// <summary>
		/// Standard designer disposal of the component container, followed by the base disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Used by the Cancel button and the Sair menu item; it ends the whole application rather
		/// than only closing this form.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// After a save the screen is left ready for a new record with a fresh code.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			SugereNovoCodigo();
		}

		/// <summary>
		/// Keeps the filter helper's list in step with deletions, matching by Id. Only the first
		/// record of the event is passed on; an empty list is ignored.
		/// </summary>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			if( e.Registros.Count > 0 )
			{
				LancamentoFNConfig grade = e.Registros[0].Inicial as LancamentoFNConfig;
                filtroHelper.ExcluiRegistro(x => (IComparable)x.Id, grade);
			}
		}

		/// <summary>
		/// Copies the panel back into the edited record. The binder handles the bound properties,
		/// and the rest are copied by hand. Each list (vínculos, complements, classifications) is
		/// cleared before refilling so stale entries never survive. It assumes the event carries at
		/// least one record.
		/// </summary>
		private void OnRecuperaRegistros ( object sender, RegistroEventArgs e )
		{	
			formDataBinder.Recupera (e.Registros);

            LancamentoFNConfig grade = e.Registros[0].Editado as LancamentoFNConfig;

            grade.LimpaVinculos();
            grade.AdicionaVinculo(vinculoTextBox.GetCodigosSelecionados().ToArray());

            // "Contas a Pagar" maps to CreditoConta; any other state, including Tesouraria, maps
            // to Tesouraria.
            grade.TipoLancamento = lancarPAGRadioButton.Checked ? TipoLancamento.CreditoConta : TipoLancamento.Tesouraria;
            grade.IdCedente = cedenteTextBox.IdConta;
            grade.IdDocumento = documentoTextBox.IdDocumento;
            grade.IdHistorico = historicoLctoTextBox.IdHistorico;
            grade.LimpaTiposComplemento();
            grade.AdicionaTipoComplemento(complementosLctoUserControl.Complementos);
            grade.LimpaClassificacao();

            // Classifications come from the user control's current list, so items edited there
            // reach the record only at this point.
            foreach (ClassificacaoFN classificacaoFn in classificacoesUserControl.GetClassificacoes())
                grade.AdicionaClassificacao(classificacaoFn);
		}

		/// <summary>
		/// Loads a record into the panel and sets which code box is editable for the current editor
		/// mode.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
            // These two movement types are normally withheld from the combo. If the record already
            // uses one of them, only the other is withheld. For example, a record with
            // ImportacaoFGTSOutraEmpresa gets a filter of just
            // ImportacaoSalarioFamiliaOutraEmpresa, so its own value still displays.
            var tiposMovimentosBloqueados = new[] { TipoMovimento.ImportacaoSalarioFamiliaOutraEmpresa, TipoMovimento.ImportacaoFGTSOutraEmpresa };

	        // Both code bindings are restored here because okButton_Click clears one of them
	        // before saving.
	        formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
            formDataBinder.SetBindProperty(novoCodigoTextBox, "Codigo");
			formDataBinder.Mostra (e.Registros);

            // During inclusion the code is typed in codigoTextBox; when altering,
            // novoCodigoTextBox takes a replacement code.
            codigoTextBox.Enabled = Editor.EmInclusao;
            novoCodigoTextBox.Enabled = !Editor.EmInclusao;

            LancamentoFNConfig grade = e.Registros[0].Editado as LancamentoFNConfig;

            vinculoTextBox.SetCodigosSelecionados(grade.GetVinculos());

            if (tiposMovimentosBloqueados.Contains(grade.TipoMovimento))
                tipoMovimentoComboBox.Filtro  = tiposMovimentosBloqueados.Where(tipo => tipo != grade.TipoMovimento).Select(x => x.ToString()).ToArray();
            else
                tipoMovimentoComboBox.Filtro = tiposMovimentosBloqueados.Select(x => x.ToString()).ToArray();

            // Any launch type other than Tesouraria shows as "Contas a Pagar". Setting these fires
            // LancarEmChecked, which clears the selected account.
            lancarTESRadioButton.Checked = grade.TipoLancamento == TipoLancamento.Tesouraria;
            lancarPAGRadioButton.Checked = !lancarTESRadioButton.Checked;

            // These lookups are assigned after the radio buttons on purpose: LancarEmChecked sets
            // ContaSelecionada to null, and running it later would wipe the cedente shown here.
            cedenteTextBox.IdConta = grade.IdCedente;
            documentoTextBox.IdDocumento = grade.IdDocumento;
            historicoLctoTextBox.IdHistorico = grade.IdHistorico;

            complementosLctoUserControl.Complementos = grade.GetTiposComplemento();

            // The record's list goes through CollectionHelper.CloneGenericList before reaching the
            // user control; values flow back only in OnRecuperaRegistros.
            classificacoesUserControl.SetItensClassificacao(CollectionHelper.CloneGenericList(grade.GetClassificacao()));
            OnListaClassificacaoAlterada();

            // A new record gets a suggested code only when the box shows "0" or nothing, so a code
            // the user already typed is kept.
            if (Editor.EmInclusao)
			{
				wkGrid.Selections.Clear();

				if( codigoTextBox.Text == "0" || codigoTextBox.Text == "" )
					SugereNovoCodigo();
			}
		}

		/// <summary>
		/// Runs on every company initialization. It reloads the grid, starts a blank inclusion,
		/// resets the filter data source, sets the history group and applies that company's include
		/// permission to the classifications.
		/// </summary>
		private void OnInicializouEmpresa ( object sender, EmpresaEventArgs e )
		{
			wkGrid.Reload ();
			Editor.OnInclusao();
			SetDataSourceFiltro();
		    AtualizaHistorico();

            classificacoesUserControl.PodeIncluirRegistros = PodeIncluirRegistros();
		}

		/// <summary>
		/// Fills the text of the unmapped grid columns from the row's record. Nothing is filled
		/// while no company is open.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if( RadarInstance.TemEmpresaAberta )
			{
                LancamentoFNConfig grade = e.DataSource as LancamentoFNConfig;
				
				if (e.Column == vinculoGridColumn)
				{
				    ushort[] vinculos = grade.GetVinculos();

				    if (vinculos.Length == 0)
				        e.Style.Text = "Todos";
                    else if (vinculos.Length > 1)
				        e.Style.Text = "Vários";
                    else
                    {
                        Vinculo vinculoTemp = vinculoTextBox.VinculoBiz.Existe(vinculos[0]);
				        if (vinculoTemp != null)
                            e.Style.Text = String.Format("{0} - {1}", vinculoTemp.Codigo, vinculoTemp.Descricao);
                    }
				}
				else if (e.Column == cedenteGridColumn)
                {
                    // An id of 0 means no account, so the cell is left blank without a lookup.
                    if (grade.IdCedente != 0)
                    {
                        var contabil = cedenteTextBox.PlanoContabilBiz.Le(grade.IdCedente);
                        if (contabil != null)
                            e.Style.Text = contabil.Nome;
                    }
				}
				else if (e.Column == documentoGridColumn)
                {
                    if (grade.IdDocumento != 0)
                    {
                        var documento = documentoTextBox.DocumentoBiz.Le(grade.IdDocumento);
                        if (documento != null)
                            e.Style.Text = documento.Descricao;
                    }
                }
				else if (e.Column == historicoGridColumn)
				{
					// Unlike cedente and documento, the histórico is looked up even when its id is
					// 0; a null result leaves the cell unchanged.
					var historico = historicoLctoTextBox.HistoricoBiz.Le(grade.IdHistorico);
					if (historico != null)
						e.Style.Text = historico.Descricao;
				}
				else if (e.Column == tipoLctoGridColumn)
				{
					// Shows the enum's description text rather than its member name.
					e.Style.Text = EnumHelper.GetDescricao<TipoLancamento>(grade.TipoLancamento);
				}
				else if (e.Column == transacaoGridColumn)
				{
					e.Style.Text = EnumHelper.GetDescricao<TipoTransacao>(grade.TipoTransacao);
				}
			}
		}

        /// <summary>
        /// Reconfigures the panel for the chosen movement type. It sets the complement filter, the
        /// cedente requirement, the launch radios and the classification-type filter, in that
        /// order.
        /// </summary>
        private void tipoMovimentoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var filtroComplemento = new List<string>();

            // Folha movement types enable the accounting value column and leave the complement
            // filter empty. Every other type disables it and builds the filter from the rules
            // below.
            if (Financeiro.EhTipoFolha(tipoMovimentoComboBox.TipoMovimentoSelecionado))
            {
                classificacoesUserControl.HabilitaValorContabil(true);
            }
            else
            {
                classificacoesUserControl.HabilitaValorContabil(false);

                // Applies only to types that are GRF-complementar but not GRF.
                if (!Financeiro.EhTipoGRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    Financeiro.EhTipoGRFComplementar(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                {
                    filtroComplemento.AddRange(new[]
                                                   {
                                                       TipoComplementoContabilizacao.CodigoBarraGRF.ToString(),
                                                       TipoComplementoContabilizacao.Cnpj.ToString(),
                                                       TipoComplementoContabilizacao.Competencia.ToString(),
                                                       TipoComplementoContabilizacao.CodigoReceita.ToString(),
                                                       TipoComplementoContabilizacao.CodigoBarraGRFGPSGTPS.ToString(),
                                                       TipoComplementoContabilizacao.CodigoBarraTVSHCIDPCTC.ToString(),
                                                       TipoComplementoContabilizacao.CnpjCpfOpcional.ToString(),
                                                       TipoComplementoContabilizacao.RenavamOpcional.ToString(),
                                                   });
                }

                if (Financeiro.EhTipoDCTFWeb(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                {
                    filtroComplemento.AddRange(new[]
                                                   {
                                                       TipoComplementoContabilizacao.CodigoBarraGRF.ToString(),
                                                       TipoComplementoContabilizacao.Cnpj.ToString(),
                                                       TipoComplementoContabilizacao.CodigoBarraGRFGPSGTPS.ToString(),
                                                       TipoComplementoContabilizacao.CodigoBarraTVSHCIDPCTC.ToString(),
                                                       TipoComplementoContabilizacao.CnpjCpfOpcional.ToString(),
                                                       TipoComplementoContabilizacao.RenavamOpcional.ToString()
                                                   });
                }

                // ChaveMicroServico enters the filter for every non-folha type except
                // GPSInternetBancaria.
                if (tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.GPSInternetBancaria)
                    filtroComplemento.Add(TipoComplementoContabilizacao.ChaveMicroServico.ToString());

                // The payment complements (form of payment, IRRF service code, boleto date and
                // barcode) enter the filter unless the type is GRRF, GRF, worker credit,
                // GRF-complementar, DARF or DAE.
                if (!Financeiro.EhTipoGRRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    !Financeiro.EhTipoGRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    !Financeiro.EhTipoCreditoTrabalhador(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    !Financeiro.EhTipoGRFComplementar(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.DARF && 
                    tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.DAE)
                {
                    filtroComplemento.AddRange(new[]
                                                   {
                                                       TipoComplementoContabilizacao.FormaPagamento.ToString(),
                                                       TipoComplementoContabilizacao.CodigoServicoIrrf.ToString(),
                                                       TipoComplementoContabilizacao.DataMaximaBoletoBancario.ToString(),
                                                       TipoComplementoContabilizacao.CodigoBarrasBoletoBancario.ToString()
                                                   });
                }

                // The two "outra empresa" salário-família complements enter the filter for every
                // non-folha type except ImportacaoSalarioFamilia.
                if (tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.ImportacaoSalarioFamilia)
                {
                    filtroComplemento.AddRange(new[]
                                                   {
                                                       TipoComplementoContabilizacao.RubricaSalarioFamiliaOutraEmpresa.ToString(),
                                                       TipoComplementoContabilizacao.CnpjSalarioFamiliaOutraEmpresa.ToString()
                                                   });
                }
            }

			// The cedente is required for every movement type except ImportacaoSalarioFamilia.
			cedenteRequiredFieldValidator.Enabled = tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.ImportacaoSalarioFamilia;

			// Bloqueia os radiobuttons para os tipos de movimentos
            if (Financeiro.EhTipoGPS(tipoMovimentoComboBox.TipoMovimentoSelecionado) ||
                Financeiro.EhTipoGRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) ||
                Financeiro.EhTipoGRFComplementar(tipoMovimentoComboBox.TipoMovimentoSelecionado) || 
                tipoMovimentoComboBox.TipoMovimentoSelecionado == TipoMovimento.SaldoArquivoBanco)
			{
				// GPS, GRF, GRF-complementar and SaldoArquivoBanco are forced to "Contas a Pagar"
				// and locked. LancarEmChecked is called directly because CheckedChanged does not
				// fire when "Contas a Pagar" was already checked, and the dependent controls would
				// otherwise not be reset.
				lancarTESRadioButton.Checked = false;
				lancarTESRadioButton.Enabled = false;
				lancarPAGRadioButton.Checked = true;
				lancarPAGRadioButton.Enabled = false;
				LancarEmChecked(null, null);
			}
			else
			{
				// Other types free both radios but keep their current choice.
				lancarTESRadioButton.Enabled = true;
				lancarPAGRadioButton.Enabled = true;
			}

		    // Classification types placed in the tipoGradeComboBox filter for this movement type.
		    var filtroGrade = new List<string>();

            if (!Financeiro.EhTipoContribuicaoSindical(tipoMovimentoComboBox.TipoMovimentoSelecionado))
		    {
                filtroGrade.Add(TipoGradeFinanceiro.Sindicato.ToString());   
		    }

            if (!Financeiro.EhTipoPagtoTerceiro(tipoMovimentoComboBox.TipoMovimentoSelecionado))
		    {
                filtroGrade.Add(TipoGradeFinanceiro.Terceiro.ToString());   
		    }

            // Third-party payment types also get Funcionario in the filter. For example, a
            // third-party type that is not a union contribution yields [Sindicato, Funcionario]; a
            // union type that is not third-party yields [Terceiro].
            if (Financeiro.EhTipoPagtoTerceiro(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                filtroGrade.Add(TipoGradeFinanceiro.Funcionario.ToString());

            tipoGradeComboBox.Filtro = filtroGrade.ToArray();
            // After the filter changes the combo may have no selection (-1), and Math.Max moves it
            // to the first item. A changed index raises tipoGradeComboBox_SelectedIndexChanged,
            // which updates the classifications control.
            tipoGradeComboBox.SelectedIndex = Math.Max(tipoGradeComboBox.SelectedIndex, 0);

            complementosLctoUserControl.Filtro = filtroComplemento.ToArray(); 
		}

		/// <summary>
		/// Wired to CheckedChanged of both radios, so a switch runs it twice, once for the
		/// unchecked button and once for the checked one. Transação and its validator apply only to
		/// Tesouraria. The document is required only for "Contas a Pagar" and is disabled only when
		/// neither radio is checked.
		/// </summary>
		private void LancarEmChecked(object sender, EventArgs e)
		{
            tipoTransacaoComboBox.Enabled = lancarTESRadioButton.Checked;
            tipoTransacaoCompareValidator.Enabled = lancarTESRadioButton.Checked;
            documentoTextBox.Enabled = lancarPAGRadioButton.Checked || lancarTESRadioButton.Checked;
            documentoRequiredFieldValidator.Enabled = lancarPAGRadioButton.Checked;
            if (lancarPAGRadioButton.Checked)
            {
                // "Contas a Pagar" resets the transaction to None and restricts the account to
                // analytic cost accounts.
                tipoTransacaoComboBox.SelectedEnumValue = TipoTransacao.None;
                cedenteLabel.Text = "Cedente:";
                cedenteTextBox.Filtro = new ContaContabilFiltro(TipoCaracteristicaConta.AnaliticaCustoContabil);
			}
			else
			{
				// Tesouraria drops the document and restricts the account to bank accounts,
				// relabeled as the outgoing account.
				documentoTextBox.DocumentoSelecionado = null;
				cedenteLabel.Text = "Conta Saída:";
				cedenteTextBox.Filtro = new ContaContabilFiltro(TipoCaracteristicaConta.Banco);
			}
			// Any selected account is discarded because it may not match the new account filter.
			cedenteTextBox.ContaSelecionada = null;
		}

		/// <summary>
		/// A new history changes which complements apply, so the complement combos are rebuilt from
		/// it.
		/// </summary>
		private void historicoLctoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			complementosLctoUserControl.Historico = historicoLctoTextBox.HistoricoSelecionado;
			complementosLctoUserControl.AtualizaCombos();
		}

		/// <summary>
		/// Saves only when every registered validator passes. Both code boxes bind to "Codigo", so
		/// the unused one is unbound first. Inclusion reads codigoTextBox, while alteration reads
		/// novoCodigoTextBox, which holds the replacement code. OnMostraRegistros restores the
		/// bindings.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
                Cursor = Cursors.WaitCursor;
				
				try
				{
					if( Editor.EmInclusao )
						formDataBinder.SetBindProperty(novoCodigoTextBox, "");
					else
						formDataBinder.SetBindProperty(codigoTextBox, "");

                    // Recupera raises RecuperaRegistros (OnRecuperaRegistros) to fill the record
                    // before Grava stores it; the form then returns to inclusion mode.
                    Editor.Recupera();
				    Editor.Grava ();

                    Editor.OnInclusao();
                }
				finally
				{
					// Restored in finally so a failing save does not leave the wait cursor.
					Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// The submenu is rebuilt each time it opens so it reflects the grid's current column
		/// setup, and the grid commands are reattached to the new items.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

        private void tipoGradeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the classifications control aligned with the selected classification type.
            classificacoesUserControl.TipoGradeSelecionada = tipoGradeComboBox.TipoGradeFinanceiroSelecionado;
        }

		/// <summary>
		/// During inclusion, typing a code that already exists switches the editor to that record
		/// instead of creating a duplicate. A code of 0 is not looked up.
		/// </summary>
		private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Editor.EmInclusao && codigoTextBox.Enabled)
			{
				ushort codigo = Conversao.ParaUshort(codigoTextBox.Text);

				if (codigo != 0)
				{
					var registroBase = Editor.LancamentoFNBiz.Existe(codigo);
					if (registroBase != null)
                        Editor.EditaRegistros(registroBase);
				}
			}
		}

		private void copiarCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			// Copying needs an existing selected grid, so it is disabled during inclusion.
			e.Enabled = !Editor.EmInclusao;
		}

        private void consistirGradeCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Checking also needs an open company.
            e.Enabled = RadarInstance.TemEmpresaAberta && !Editor.EmInclusao;
        }

        /// <summary>
        /// Lists the inconsistencies in an occurrence window with movement-type and message
        /// columns, or shows a message box when there are none.
        /// </summary>
        private void consistirGradeCommand_CommandExecute(object sender, EventArgs e)
        {
            if (Editor.EmInclusao)
                return;

            OcorrenciaCollection oc = VerificaInconsistenciasGradeFinanceira();

            if (oc.Count > 0)
            {
                WKGridColumnCollection gridColumns = new WKGridColumnCollection(new WKGridColumn[]
                                                                                    {
                                                                                        new WKGridColumn(
                                                                                            "Tipo Movimento", 180,
                                                                                            "TipoMovimento"),
                                                                                        new WKGridColumn("Mensagem", 400,
                                                                                                         "Message")
                                                                                    });

                OcorrenciaForm.MostraOcorrencias(oc, gridColumns, this.FindForm(), "");
            }
            else
                MessageBox(String.Format("Não foram encontradas inconsistências na grade financeira."));
        }

        /// <summary>
        /// Checks the first selected record: its history against its complements, each
        /// classification's accounting value and each classification's account. Every message is
        /// tagged with the grid's movement type. It needs at least one selected record, and the
        /// cursor is reset only on normal return.
        /// </summary>
        private OcorrenciaCollection VerificaInconsistenciasGradeFinanceira()
        {
            Cursor = Cursors.WaitCursor;

            var oc = new OcorrenciaCollection();
            var lcf = Editor.Selecionados[0].Editado as LancamentoFNConfig;

            if (lcf != null)
            {
                var historico = historicoLctoTextBox.HistoricoBiz.Le(lcf.IdHistorico);
                var tiposComplemento = lcf.GetTiposComplemento();

                foreach (var ocorrenciaException in VerificaHistorico(historico, tiposComplemento))
                    oc.Add(new OcorrenciaGradeFinanceiraException(ocorrenciaException.Message, lcf.TipoMovimento));

                foreach (var classificacaoFn in lcf.GetClassificacao())
                {
                    var valorContabil = Editor.ValorContabilBiz.Le(classificacaoFn.IdValorContabil);

                    // A missing accounting value (null) is skipped; only one that exists and is
                    // inactive is reported.
                    if (valorContabil?.Inativo == true)
                        oc.Add(new OcorrenciaGradeFinanceiraException(String.Format("O valor contábil '{0} - {1}' está inativo.", valorContabil.Codigo, valorContabil.Descricao), lcf.TipoMovimento));

                    // The account is read again from the chart of accounts so the current state of
                    // the account is checked, not the copy held in the classification.
                    var contaContabilItem = classificacoesUserControl.PlanoContabilBiz.Le(classificacaoFn.Conta.Id);
                    var idFiliais = classificacaoFn.GetIdsFiliais().ToList();

                    foreach (var ocorrenciaException in VerificaContaContabil(idFiliais, contaContabilItem, classificacaoFn.Conta))
                        oc.Add(new OcorrenciaGradeFinanceiraException(ocorrenciaException.Message, lcf.TipoMovimento));
                }
            }

            Cursor = Cursors.Default;
            return oc;
        }

        /// <summary>
        /// Passes only when at least one classification item exists.
        /// </summary>
        private void classificacoesCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = classificacoesUserControl.GetClassificacoes().Count > 0;
        }

        /// <summary>
        /// Copies the selected grid into a new inclusion. Id 0 marks it as new, and it gets the
        /// next suggested code. These two fields are set on the selected record's edited object
        /// itself before the new LancamentoFNConfig is built from it.
        /// </summary>
        private void copiarCommand_CommandExecute(object sender, EventArgs e)
        {
            var grd = Editor.Selecionados[0].Editado as LancamentoFNConfig;

            if (grd == null)
                return;

            Editor.OnInclusao();
            grd.Id = 0;
            grd.Codigo = Editor.LancamentoFNBiz.SugereNovoCodigo();

            Editor.EditaRegistros(new LancamentoFNConfig(grd));
        }

        /// <summary>
        /// Sets the history box's default group to the Folha module, but only at runtime with a
        /// company open.
        /// </summary>
        private void AtualizaHistorico()
        {
            if (!DesignMode && RadarInstance.TemEmpresaAberta)
			{
				historicoLctoTextBox.DefiniGrupoPadrao (Modulo.Folha);
			}
        }

        /// <summary>
        /// Compares only counts. A history with 3 complements against a grid configured with 2
        /// yields one occurrence, even if the types themselves differ. A null history yields the
        /// "must be informed" occurrence.
        /// </summary>
        private IEnumerable<OcorrenciaException> VerificaHistorico(Historico historico,
                                                                   TipoComplementoContabilizacao[] tipoComplementos)
        {
            var oc = new OcorrenciaCollection();

            if (historico != null)
            {
                if (historico.GetComplementos().Length != tipoComplementos.Length)
                    oc.Add(new OcorrenciaException(
                               "Os complementos de histórico não estão de acordo com configuração do histórico."));
            }
            else
                oc.Add(new OcorrenciaException("O histórico deve ser informado."));

            return oc;
        }

        /// <summary>
        /// Reports inactive, excluded and synthetic accounts, then checks managerial relationships
        /// across the given filiais.
        /// </summary>
        private IEnumerable<OcorrenciaException> VerificaConta(IEnumerable<ushort> idFiliais, ContaContabil conta,
                                                               ContaLancamentoGradeContabil contaGrade)
        {
            var oc = new OcorrenciaCollection();

            if (conta.Inativo)
                oc.Add(new OcorrenciaException(String.Format("A conta contábil '{0} - {1}' está inativa.",
                                                             conta.CodigoUtilizado, conta.Nome)));

            if (conta.Excluido)
                oc.Add(
                    new OcorrenciaException(String.Format("A conta contábil '{0} - {1}' está excluída.",
                                                      conta.CodigoUtilizado, conta.Nome)));

            if (conta.TipoConta == TipoConta.Sintetica)
                oc.Add(
                    new OcorrenciaException(String.Format("A conta contábil '{0} - {1}' não é analítica.",
                                                          conta.CodigoUtilizado, conta.Nome)));

            // DateTime.MinValue is passed as the date argument to the relationship search.
            var lstRelGerenciais = cedenteTextBox.PlanoContabilBiz.BuscaRelacionamentosContabeisGerenciais(conta.Id, idFiliais, DateTime.MinValue);

            // Only when the relationship count found differs from the grid's stored count is each
            // unapportioned relationship checked. Every one lacking automatic percentages adds the
            // same message, so the message can appear more than once.
            if (lstRelGerenciais.Count != contaGrade.QtdRelacionamentosGerenciais)
            {
                foreach (var RCG in contaGrade.FiltraRelacionamentosSemRateio(lstRelGerenciais.Values))
                {
                    if (!ExistePercentualAutomatico(idFiliais, conta.Id, RCG))
                        oc.Add(
                            new OcorrenciaException(
                                String.Format(
                                    "Os relacionamentos gerenciais da conta contábil '{0} - {1}' devem ser configurados.",
                                    conta.CodigoUtilizado, conta.Nome)));
                }
            }

            return oc;
        }

        /// <summary>
        /// An account that was not found (null) produces no occurrences.
        /// </summary>
        private IEnumerable<OcorrenciaException> VerificaContaContabil(IEnumerable<ushort> idFiliais,
                                                                       ContaContabil contaContabilItem,
                                                                       ContaLancamentoGradeContabil contaGrade)
        {
            var ocorrencias = new OcorrenciaCollection();

            if (contaContabilItem != null)
                ocorrencias.AddRange(VerificaConta(idFiliais, contaContabilItem, contaGrade));

            return ocorrencias;
        }

        /// <summary>
        /// A relationship tied to one filial is checked only for that filial; IdFilial 0 means all
        /// given filiais. With filiais [1,2]: IdFilial 2 checks only 2; IdFilial 3 leaves none and
        /// returns false; IdFilial 0 requires automatic percentages in both 1 and 2.
        /// </summary>
        private bool ExistePercentualAutomatico(IEnumerable<ushort> idFiliais, uint idConta,
                                                    RelacionamentoContabilGerencial relacionamento)
        {
            if (relacionamento.IdFilial != 0)
                idFiliais = idFiliais.Where(x => x == relacionamento.IdFilial);

            if (!idFiliais.Any())
                return false;

            foreach (var idFilial in idFiliais)
            {
                if (classificacoesUserControl.PercentualRateioBiz.BuscaGerenciaisPercentualAutomatico(idConta, idFilial,
                                                                                                      relacionamento.
                                                                                                          IdContaGerencial).Length
                    == 0)
                    return false;
            }

            return true;
        }

        #region Filtro
        /// <summary>
        /// Registers the filter fields with their captions and control names. Fields keyed on Id or
        /// IdCedente with a FiltroCustom do their matching in the predicates below, so the property
        /// only identifies the field.
        /// </summary>
        public override void AdicionaCamposFiltro()
        {
            filtroHelper.AdicionaCampo(x => x.TipoMovimento)
                .ComDescricao("Movimento: ")
                .ComControl("gfin_mov")
                .BaseEnumComboBox<TipoMovimento>();

            filtroHelper.AdicionaCampo(x => x.Tipo)
                .ComDescricao("Classificar por: ")
                .ComControl("gfin_clas")
                .BaseEnumComboBox<TipoGradeFinanceiro>();

            filtroHelper.AdicionaCampo(x => x.Id)
                .ComDescricao("Vínculo: ")
                .FiltroCustom(FiltroCustom_Vinculo)
                .ComControl("gfin_vinc")
                .F4TextBoxSelecaoMultipla<Vinculo, VinculoTextBoxSelecaoMultipla>(x => x.Codigo);

            filtroHelper.AdicionaCampo(x => x.IdHistorico)
                .ComDescricao("Histórico: ")
                .ParaFiltragem(TipoFiltro.FiltroSomenteDeIgualdade)
                .ComControl("gfin_hist")
                .F4TextBox<HistoricoTextBox>();

            filtroHelper.AdicionaCampo(x => x.TipoLancamento)
                .ComDescricao("Tipo: ")
                .ComControl("gfin_tipo")
                .BaseEnumComboBox<TipoLancamento>();

            filtroHelper.AdicionaCampo(x => x.Id)
                .ComDescricao("Departamento: ")
                .FiltroCustom(FiltroCustom_Departamento)
                .ComControl("gfin_dep")
                .F4TextBoxSelecaoMultipla<Departamento, DepartamentoTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.Id)
                .ComDescricao("Centro de Custo: ")
                .FiltroCustom(FiltroCustom_CentroCusto)
                .ComControl("gfin_cc")
                .F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.Id)
                .ComDescricao("Empregado: ")
                .FiltroCustom(FiltroCustom_Empregado)
                .ComControl("gfin_emp")
                .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.Id)
                .ComDescricao("Sindicato: ")
                .FiltroCustom(FiltroCustom_Sindicato)
                .ComControl("gfin_sind")
                .F4TextBoxSelecaoMultipla<SindicatoBase, SindicatoTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.IdCedente)
                .ComDescricao("Conta: ")
                .FiltroCustom(FiltroCustom_Conta)
                .ComControl("gfin_conta")
                .F4TextBoxSelecaoMultipla<ContaContabil, PlanoContabilTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.TemGerencial)
                .ComDescricao("Tem gerencial: ")
                .ComControl("gfin_ger")
                .TipoDecisaoComboBox();
        }

        /// <summary>
        /// Keeps grids having any of the selected vínculos. The selection is a deferred query
        /// re-read per record, and an empty selection keeps no grid.
        /// </summary>
        private IEnumerable<LancamentoFNConfig> FiltroCustom_Vinculo(object sender,
                                                                     OnFiltrarCustomEventArgs
                                                                         <LancamentoFNConfig>
                                                                         args)
        {
            var idsClassificar =
                args.CampoFiltro.Valores.OfType<Vinculo>().Select(x => x.Codigo);

            return args.ListaFiltrada
                .Where(x => idsClassificar.Any(y => x.TemVinculo(y)));
        }

        /// <summary>
        /// Only grids classified by department can match, and a match needs some classification to
        /// contain a selected department id; the ids are compared as ushort.
        /// </summary>
        private IEnumerable<LancamentoFNConfig> FiltroCustom_Departamento(object sender,
                                                                          OnFiltrarCustomEventArgs
                                                                              <LancamentoFNConfig>
                                                                              args)
        {
            var idsDepartamentos =
                args.CampoFiltro.Valores.OfType<Departamento>().Select(x => x.Id).ToList();

            return args.ListaFiltrada
                .Where(x => x.Tipo == TipoGradeFinanceiro.Departamento
                            && x.GetClassificacao().Any(y => y.GetIdsClassificar().Any(id => idsDepartamentos.Contains((ushort)id))));
        }

        /// <summary>
        /// Same rule as departments, for grids classified by cost center.
        /// </summary>
        private IEnumerable<LancamentoFNConfig> FiltroCustom_CentroCusto(object sender,
                                                                         OnFiltrarCustomEventArgs
                                                                             <LancamentoFNConfig>
                                                                             args)
        {
            var idsCentroCusto =
                args.CampoFiltro.Valores.OfType<CentroCusto>().Select(x => x.Id).ToList();

            return args.ListaFiltrada
                .Where(x => x.Tipo == TipoGradeFinanceiro.CentroCusto &&
                    x.GetClassificacao().Any(y => y.GetIdsClassificar().Any(id => idsCentroCusto.Contains((ushort)id))));
        }

        /// <summary>
        /// Same rule for employee grids, except the ids are compared without the ushort cast.
        /// </summary>
        private IEnumerable<LancamentoFNConfig> FiltroCustom_Empregado(object sender,
                                                                       OnFiltrarCustomEventArgs
                                                                           <LancamentoFNConfig>
                                                                           args)
        {
            var idsEmpregados =
                args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id).ToList();

            return args.ListaFiltrada
                .Where(x =>
                    x.Tipo == TipoGradeFinanceiro.Funcionario &&
                    x.GetClassificacao()
                        .Any(y => y.GetIdsClassificar().Any(id => idsEmpregados.Contains(id))));
        }

        /// <summary>
        /// Same rule, with the ushort cast, for union-classified grids.
        /// </summary>
        private IEnumerable<LancamentoFNConfig> FiltroCustom_Sindicato(object sender,
                                                                       OnFiltrarCustomEventArgs
                                                                           <LancamentoFNConfig>
                                                                           args)
        {
            var idsSindicatos =
                args.CampoFiltro.Valores.OfType<SindicatoBase>().Select(x => x.Id).ToList();

            return args.ListaFiltrada
                .Where(x => x.Tipo == TipoGradeFinanceiro.Sindicato &&
                    x.GetClassificacao().Any(y => y.GetIdsClassificar().Any(id => idsSindicatos.Contains((ushort)id))));
        }

        /// <summary>
        /// Matches on the classification accounts of any grid type, skipping classifications
        /// without an account; the grid's cedente is not compared.
        /// </summary>
        private IEnumerable<LancamentoFNConfig> FiltroCustom_Conta(object sender,
                                                                   OnFiltrarCustomEventArgs
                                                                       <LancamentoFNConfig>
                                                                       args)
        {
            var idsContas =
                args.CampoFiltro.Valores.OfType<ContaContabil>().Select(x => x.Id).ToList();

            return args.ListaFiltrada
                .Where(x => x.GetClassificacao().Any(c => c.Conta != null && idsContas.Contains(c.Conta.Id)));
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Exposes the designer grid to the base form.
        /// </summary>
        public override WK.Windows.Forms.WKGrid WKGrid
		{
			get { return wkGrid; }
        }
        #endregion

        /// <summary>
        /// Modal export dialog owned by the containing form and disposed when it closes; this form
        /// is passed as its control.
        /// </summary>
        private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			using (var form = new RadarExportacaoForm())
			{
				form.Modulo = Modulo.Folha;
				form.Funcao = "GradeFinanceiraExp";
				form.Controle = this;
				form.ExportacaoType = typeof(ExportacaoLancamentoFN);
				form.Text = "Exportação de Grade Financeira";
				form.ShowDialog(FindForm());
			}
		}
		
		/// <summary>
		/// Same set-up as export, with remote execution enabled.
		/// </summary>
		private void importacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			using (var form = new RadarImportacaoForm())
			{
				form.Modulo = Modulo.Folha;
				form.Funcao = "GradeFinanceiraImp";
				form.Controle = this;
				form.ImportacaoType = typeof(ImportacaoLancamentoFN);
				form.Text = "Importação de Grade Financeira";
			    form.ExecutarImportacaoRemota = true;
				form.ShowDialog(FindForm());

                // The whole application is refreshed only when the import actually stored records.
                if (form.ImportouRegistros)
                    RadarWinApp.Current.Atualiza();
			}
		}
	}
}
