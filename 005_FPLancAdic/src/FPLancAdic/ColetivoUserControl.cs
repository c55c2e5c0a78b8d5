/*
 * Screen for entering collective additionals that one record applies to several selected
 * employees. On the left is a tree of competence periods, above is a grid of saved records, and
 * below is an edit panel. A ColetivoRegistroEditor drives the edit cycle through events.
 * OnMostraRegistros fills the fields, OnRecuperaRegistros copies them back into the record, and
 * the saved and deleted events update the filter helper. The OK button validates, recovers the
 * record, checks manager permission, and trial-adds the additional to each selected employee to
 * collect consistency errors before saving behind a progress dialog. Business objects are created
 * on first use for the open company and are re-pointed when another company is opened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Folha.Configurations;
using WK.Windows;

namespace FPLancAdic
{
	/// <summary>
	/// Entry control for collective additionals, plugged into AdicionaisBaseUserControl through the
	/// overridden Editor, AcaoLabel, button, DataParentControl and Grid properties.
	/// </summary>
	public class ColetivoUserControl : AdicionaisBaseUserControl
	{
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn adicionalGridColumn;
		private WK.Windows.Forms.WKGridColumn finalGridColumn;
		private WK.Radar.Windows.RadarDataTreeView dataTreeView;
		private WK.Windows.Forms.FormDataBinder formDataBinderColetivo;
		private WK.Windows.Forms.Validators.FormValidator formValidatorColetivo;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredFuncionarioValidator;
		private WK.Windows.Forms.WKSplitter splitterVert;
		private WK.Windows.Forms.WKGrid wkGridAdicional;
		private WK.Windows.Forms.WKSplitter splitterHorz;
		private Panel panelColetivo;
		private Label acaoLabel;
		private Button cancelarButton;
		private GroupBox selecaoGroupBox;
		private WK.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
		private Label labelCodigo;
		private WK.Radar.Windows.MascaraTextBox codigoTextBox;
		private WK.Windows.Forms.Validators.RequiredFieldValidator adicionalRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator inicioPeriodoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator valorRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator adicionaisCustomValidator;
		private WK.Windows.Forms.WKGridColumn tipoGridColumn;
		private WK.Windows.Forms.WKGridColumn vigenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn inicioGridColumn;
		private WK.Radar.Biz.HistoricoBiz historicoBiz;
		private WK.Radar.Biz.AdicionalBiz adicionalBiz;
		private WK.Radar.Biz.AdicionalColetivoBiz adicionalColetivoBiz;
		private WK.Radar.Biz.FuncionarioBiz funcionarioBiz;

		private WK.Radar.Biz.FilialBiz filialBiz;

		private WK.Windows.Forms.WKGridColumn valorGridColumn;

		private IContainer components;

		private Button okButton;

		private WK.Windows.Forms.DataTextBox inicioVigenciaTextBox;

		private Label inicioVigenciaLabel;

		private WK.Windows.Forms.WKValorTextBox valorTextBox;

		private Label valorLabel;

		private WK.Windows.Forms.WKToolTipLabel adicionalToolTipLabel;

		private Label adicionalLabel;

		private WK.Windows.Forms.DataTextBox inicioPeriodoTextBox;

		private Label periodoLabel;

		private WK.Windows.Forms.DataTextBox finalPeriodoTextBox;

		private Label aLabel;

		private WK.Radar.Windows.AdicionalTextBox adicionalTextBox;

		private WK.Windows.Forms.ComplementoTextBox complementoHistoricoTextBox;

		private Label labelHistorico;

		private WK.Radar.Windows.HistoricoTextBox historicoTextBox;

		/// <summary>
		/// Record editor created in the constructor outside design mode; its events feed display,
		/// recovery, save and delete, and it is also the grid's editor.
		/// </summary>
		private ColetivoRegistroEditor editor;
		private WK.Windows.Forms.WKGridColumn historicoGridColumn;

		/// <summary>
		/// Histories by id, filled on demand by GetHistorico for the grid's history column; set
		/// back to null when a company is opened and on dispose, so entries from another company
		/// are not reused.
		/// </summary>
		private Dictionary<ushort, Historico> historicos = null;

		/// <summary>
		/// Set only by AtualizaGridAdicionais when a helper is passed; SetDataSourceFiltro and the
		/// save and delete handlers read it.
		/// </summary>
		private FiltroHelper<AdicionalColetivo> FiltroHelper { get; set; }

        /// <summary>
        /// Define o TipoValorAdicional do controle
        /// </summary>
        public TipoValorAdicional TipoValorAdicional { get; set; }
        /// <summary>
        /// This and the business objects below are built on first use for the company open at that
        /// moment, re-pointed by OnInicializouEmpresa, and disposed only if they were created.
        /// </summary>
        private AdicionalColetivoBiz AdicionalColetivoBiz
		{
			get { return adicionalColetivoBiz ?? (adicionalColetivoBiz = new AdicionalColetivoBiz(RadarInstance.EmpresaAtual)); }
		}
        internal FilialBiz FilialBiz
        {
            get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        private HistoricoBiz HistoricoBiz
		{
			get { return historicoBiz ?? (historicoBiz = new HistoricoBiz(RadarInstance.EmpresaAtual)); }
		}

		private AdicionalBiz AdicionalBiz
		{
			get { return adicionalBiz ?? (adicionalBiz = new AdicionalBiz(RadarInstance.EmpresaAtual)); }
		}

		private FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Parameterless constructor, defaulting the additional kind to EntradaSaidaHoras.
		/// </summary>
		public ColetivoUserControl() : this(TipoValorAdicional.EntradaSaidaHoras) { }

		/// <summary>
		/// Code of the last history confirmed by historicoTextBox_RegistroChanged; reset to empty
		/// on inclusion so the next typed code is checked again.
		/// </summary>
		private string historicoAtual = "";

		public ColetivoUserControl(TipoValorAdicional tipoValorAdicional)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            TipoValorAdicional = tipoValorAdicional;
			if (DesignMode == false)
			{
				// Configura o editor de registros.
				//
				this.editor = new ColetivoRegistroEditor { TipoValorAdicional = tipoValorAdicional };
				this.Editor.MostraRegistros +=new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
				this.Editor.RecuperaRegistros +=new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);
				this.Editor.RegistrosGravados +=new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosGravados);
				this.Editor.RegistrosExcluidos +=new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);
				RadarInstance.InicializouEmpresa += new WK.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
				// The grid works through the same editor instance as the edit panel.
				this.wkGridAdicional.Editor = this.editor;

				// The tree is filled here only if a company is already open; otherwise
				// OnInicializouEmpresa fills it when one opens.
				if (WK.Radar.RadarInstance.TemEmpresaAberta)
					this.PreencheTree();

				// The control starts in inclusion mode.
				this.Editor.OnInclusao();
			}
		}

		public override WK.Windows.Forms.RegistroEditor Editor { get { return editor; } }

		public override Label AcaoLabel { get { return this.acaoLabel; } }

		public override Button AcceptButton { get { return this.okButton; } }

		public override Button CancelButton { get { return this.cancelarButton; } }

		public override Control DataParentControl { get { return this.panelColetivo; } }

		public override WK.Windows.Forms.WKGrid Grid { get { return this.wkGridAdicional; } }

		public override bool PodeExcluir { get { return true; } }

		/// <summary>
		/// Detaches every handler attached in InitializeComponent and the constructor, including
		/// the static RadarInstance.InicializouEmpresa subscription, which would otherwise keep
		/// this control reachable after it closes. Only business objects that were actually created
		/// are disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                this.adicionaisCustomValidator.CustomValidation -= new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.adicionaisCustomValidator_CustomValidation);
                this.wkGridAdicional.LoadCellStyle -= new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridAdicionais_LoadCellStyle);

                this.dataTreeView.SelecionouAno -=new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
				this.dataTreeView.SelecionouMesAno -=new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
                this.dataTreeView.SelecionouElementoRaiz -= new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
                this.adicionalTextBox.RegistroChanged -= new System.EventHandler(this.adicionalTextBox_RegistroChanged);
                this.historicoTextBox.RegistroChanged -= new System.EventHandler(this.historicoTextBox_RegistroChanged);
                this.cancelarButton.Click -= new System.EventHandler(this.cancelarButton_Click);
				this.okButton.Click -= new System.EventHandler(this.okButton_Click);

				// Solta a registros de eventos do editor.
				//
				this.editor.MostraRegistros -=new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
				this.editor.RecuperaRegistros -=new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);
				this.editor.RegistrosGravados -=new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosGravados);
				this.editor.RegistrosExcluidos -=new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);
				RadarInstance.InicializouEmpresa -=new WK.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
				
				this.historicoBiz?.Dispose();
                this.adicionalBiz?.Dispose();
                this.adicionalColetivoBiz?.Dispose();
                this.funcionarioBiz?.Dispose();
				this.filialBiz?.Dispose();
                this.historicos = null;
            }
			base.Dispose( disposing );
		}

        /// <summary>
        /// Reads a history once per id and keeps it; a null result from Le is stored too, so a
        /// missing id is not read again until the cache is reset.
        /// </summary>
        private Historico GetHistorico(ushort id)
        {
			if (historicos == null)
				historicos = new Dictionary<ushort, Historico>();
			if (!historicos.ContainsKey(id))
				historicos[id] = HistoricoBiz.Le(id);
			return historicos[id];
		}

		/// <summary>
		/// Only the first record of the event reaches the filter helper, matched by Codigo, using
		/// its state from before editing (Inicial).
		/// </summary>
		private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
            if (e.Registros.Count > 0)
            {
                AdicionalColetivo ai = e.Registros[0].Inicial as AdicionalColetivo;
                FiltroHelper.ExcluiRegistro(x => x.Codigo, ai);
            }

		}

		/// <summary>
		/// Uses the Editado state of the first record, so the filter list receives the values just
		/// saved.
		/// </summary>
		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
            if (e.Registros.Count > 0)
            {
                AdicionalColetivo ai = e.Registros[0].Editado as AdicionalColetivo;
                FiltroHelper.AtualizaRegistros(x => x.Codigo, ai);
            }
		}

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.adicionalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.finalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formDataBinderColetivo = new WK.Windows.Forms.FormDataBinder();
			this.splitterVert = new WK.Windows.Forms.WKSplitter();
			this.wkGridAdicional = new WK.Windows.Forms.WKGrid();
			this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.inicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.vigenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.splitterHorz = new WK.Windows.Forms.WKSplitter();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.selecaoGroupBox = new System.Windows.Forms.GroupBox();
			this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
			this.adicionalToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.labelCodigo = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.inicioVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.inicioVigenciaLabel = new System.Windows.Forms.Label();
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.valorLabel = new System.Windows.Forms.Label();
			this.adicionalLabel = new System.Windows.Forms.Label();
			this.inicioPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
			this.periodoLabel = new System.Windows.Forms.Label();
			this.finalPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
			this.aLabel = new System.Windows.Forms.Label();
			this.adicionalTextBox = new WK.Radar.Windows.AdicionalTextBox();
			this.historicoTextBox = new WK.Radar.Windows.HistoricoTextBox();
			this.complementoHistoricoTextBox = new WK.Windows.Forms.ComplementoTextBox();
			this.labelHistorico = new System.Windows.Forms.Label();
			this.formValidatorColetivo = new WK.Windows.Forms.Validators.FormValidator();
			this.requiredFuncionarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.adicionalRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.inicioPeriodoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.adicionaisCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.panelColetivo = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridAdicional)).BeginInit();
			this.selecaoGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			this.panelColetivo.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataTreeView
			// 
			this.formDataBinderColetivo.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderColetivo.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderColetivo.SetBindProperty(this.dataTreeView, null);
			this.dataTreeView.CausesValidation = false;
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point(0, 0);
			this.dataTreeView.MostrarData = false;
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Competências";
			this.dataTreeView.Size = new System.Drawing.Size(160, 564);
			this.dataTreeView.TabIndex = 2;
			this.dataTreeView.SelecionouAno +=new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			this.dataTreeView.SelecionouMesAno +=new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 90;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // adicionalGridColumn
            // 
            this.adicionalGridColumn.DefaultWidth = 180;
            this.adicionalGridColumn.MappingName = null;
            this.adicionalGridColumn.Text = "Adicional";
            // 
            // finalGridColumn
            // 
            this.finalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.finalGridColumn.MappingName = null;
            this.finalGridColumn.Text = "Período Final";
            // 
            // splitterVert
            // 
            this.formDataBinderColetivo.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.splitterVert, null);
            this.splitterVert.Location = new System.Drawing.Point(160, 0);
            this.splitterVert.Name = "splitterVert";
            this.splitterVert.Size = new System.Drawing.Size(3, 564);
            this.splitterVert.TabIndex = 4;
            this.splitterVert.TabStop = false;
            // 
            // wkGridAdicional
            // 
            this.formDataBinderColetivo.SetBindActions(this.wkGridAdicional, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.wkGridAdicional, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.wkGridAdicional, null);
            this.wkGridAdicional.CausesValidation = false;
            this.wkGridAdicional.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.tipoGridColumn,
            this.adicionalGridColumn,
            this.inicioGridColumn,
            this.finalGridColumn,
            this.valorGridColumn,
            this.vigenciaGridColumn,
            this.historicoGridColumn});
            this.wkGridAdicional.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGridAdicional.Location = new System.Drawing.Point(163, 0);
            this.wkGridAdicional.Name = "wkGridAdicional";
            this.wkGridAdicional.Size = new System.Drawing.Size(832, 88);
            this.wkGridAdicional.TabIndex = 3;
            this.wkGridAdicional.TabStop = false;
            this.wkGridAdicional.LoadCellStyle +=new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridAdicionais_LoadCellStyle);
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoGridColumn.MappingName = "TipoValor";
            this.tipoGridColumn.Text = "Tipo";
            // 
            // inicioGridColumn
            // 
            this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.inicioGridColumn.MappingName = "InicioPeriodo";
            this.inicioGridColumn.Text = "Período Inicial";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.valorGridColumn.MappingName = "Valor";
            this.valorGridColumn.Text = "Valor";
			// 
			// vigenciaGridColumn
			// 
			this.vigenciaGridColumn.DefaultWidth = 120;
			this.vigenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.vigenciaGridColumn.MappingName = null;
			this.vigenciaGridColumn.Text = "Início Vigência";
            //
            // historicoGridColumn
            //
            this.historicoGridColumn.DefaultWidth = 200;
            this.historicoGridColumn.MappingName = null;
            this.historicoGridColumn.Text = "Histórico";
            // 
            // splitterHorz
            // 
            this.formDataBinderColetivo.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.splitterHorz, null);
            this.splitterHorz.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterHorz.Location = new System.Drawing.Point(163, 88);
            this.splitterHorz.Name = "splitterHorz";
            this.splitterHorz.Size = new System.Drawing.Size(832, 3);
            this.splitterHorz.TabIndex = 1;
            this.splitterHorz.TabStop = false;
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(9, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinderColetivo.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(736, 439);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 19;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click +=new System.EventHandler(this.cancelarButton_Click);
            // 
            // selecaoGroupBox
            // 
            this.selecaoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.selecaoGroupBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.selecaoGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.selecaoGroupBox, null);
            this.selecaoGroupBox.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoGroupBox.Location = new System.Drawing.Point(4, 146);
            this.selecaoGroupBox.Name = "selecaoGroupBox";
            this.selecaoGroupBox.Size = new System.Drawing.Size(811, 283);
            this.selecaoGroupBox.TabIndex = 17;
            this.selecaoGroupBox.TabStop = false;
            this.selecaoGroupBox.Text = "Seleção";
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.AutoScroll = true;
            this.selecaoFuncionariosControl.AutoScrollMinSize = new System.Drawing.Size(0, 130);
            this.formDataBinderColetivo.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionariosControl.ExibirContextMenuDemitidos = true;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.IdsFiliaisSelecionadas = new ushort[0];
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(3, 16);
            this.selecaoFuncionariosControl.MultiEmpresa = false;
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(805, 264);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.UtilizaFiltroHistorico = false;
            // 
            // adicionalToolTipLabel
            // 
            this.adicionalToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.adicionalToolTipLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.adicionalToolTipLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.adicionalToolTipLabel, null);
            this.adicionalToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.adicionalToolTipLabel.Location = new System.Drawing.Point(154, 60);
            this.adicionalToolTipLabel.Name = "adicionalToolTipLabel";
            this.adicionalToolTipLabel.Size = new System.Drawing.Size(661, 13);
            this.adicionalToolTipLabel.TabIndex = 5;
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelCodigo, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.labelCodigo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.labelCodigo, null);
            this.labelCodigo.Location = new System.Drawing.Point(10, 33);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(43, 13);
            this.labelCodigo.TabIndex = 1;
            this.labelCodigo.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.MostraInicial);
            this.formDataBinderColetivo.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new System.Drawing.Point(72, 26);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = false;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(72, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "0000-00000";
            this.codigoTextBox.TextoNaoFormatado = "000000000";
            this.codigoTextBox.ValidaZero = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinderColetivo.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(656, 439);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 18;
            this.okButton.Text = "OK";
            this.okButton.Click +=new System.EventHandler(this.okButton_Click);
            // 
            // inicioVigenciaTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
            this.inicioVigenciaTextBox.Enabled = false;
            this.inicioVigenciaTextBox.Location = new System.Drawing.Point(296, 80);
            this.inicioVigenciaTextBox.Name = "inicioVigenciaTextBox";
            this.inicioVigenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.inicioVigenciaTextBox.TabIndex = 9;
            this.inicioVigenciaTextBox.Text = "00/00/0000";
            // 
            // inicioVigenciaLabel
            // 
            this.inicioVigenciaLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.inicioVigenciaLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.inicioVigenciaLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.inicioVigenciaLabel, null);
            this.inicioVigenciaLabel.Location = new System.Drawing.Point(203, 87);
            this.inicioVigenciaLabel.Name = "inicioVigenciaLabel";
            this.inicioVigenciaLabel.Size = new System.Drawing.Size(81, 13);
            this.inicioVigenciaLabel.TabIndex = 8;
            this.inicioVigenciaLabel.Text = "Início Vigência:";
            // 
            // valorTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.valorTextBox, "Valor");
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(72, 80);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Valor;
            this.valorTextBox.Size = new System.Drawing.Size(109, 20);
            this.valorTextBox.TabIndex = 7;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valorLabel
            // 
            this.valorLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.valorLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.valorLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.valorLabel, null);
            this.valorLabel.Location = new System.Drawing.Point(10, 87);
            this.valorLabel.Name = "valorLabel";
            this.valorLabel.Size = new System.Drawing.Size(34, 13);
            this.valorLabel.TabIndex = 6;
            this.valorLabel.Text = "Valor:";
            // 
            // adicionalLabel
            // 
            this.adicionalLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.adicionalLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.adicionalLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.adicionalLabel, null);
            this.adicionalLabel.Location = new System.Drawing.Point(10, 60);
            this.adicionalLabel.Name = "adicionalLabel";
            this.adicionalLabel.Size = new System.Drawing.Size(53, 13);
            this.adicionalLabel.TabIndex = 3;
            this.adicionalLabel.Text = "Adicional:";
            // 
            // inicioPeriodoTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.inicioPeriodoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.inicioPeriodoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.inicioPeriodoTextBox, "InicioPeriodo");
            this.inicioPeriodoTextBox.Location = new System.Drawing.Point(468, 80);
            this.inicioPeriodoTextBox.Name = "inicioPeriodoTextBox";
            this.inicioPeriodoTextBox.Size = new System.Drawing.Size(68, 20);
            this.inicioPeriodoTextBox.TabIndex = 11;
            this.inicioPeriodoTextBox.Text = "00/0000";
            this.inicioPeriodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // periodoLabel
            // 
            this.periodoLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.periodoLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.periodoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.periodoLabel, null);
            this.periodoLabel.Location = new System.Drawing.Point(412, 87);
            this.periodoLabel.Name = "periodoLabel";
            this.periodoLabel.Size = new System.Drawing.Size(48, 13);
            this.periodoLabel.TabIndex = 10;
            this.periodoLabel.Text = "Período:";
            // 
            // finalPeriodoTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.finalPeriodoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.finalPeriodoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.finalPeriodoTextBox, "FinalPeriodo");
            this.finalPeriodoTextBox.Location = new System.Drawing.Point(559, 80);
            this.finalPeriodoTextBox.Name = "finalPeriodoTextBox";
            this.finalPeriodoTextBox.Size = new System.Drawing.Size(68, 20);
            this.finalPeriodoTextBox.TabIndex = 13;
            this.finalPeriodoTextBox.Text = "00/0000";
            this.finalPeriodoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // aLabel
            // 
            this.aLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.aLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.aLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.aLabel, null);
            this.aLabel.Location = new System.Drawing.Point(540, 84);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(13, 13);
            this.aLabel.TabIndex = 12;
            this.aLabel.Text = "a";
            // 
            // adicionalTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.adicionalTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.adicionalTextBox, "IdAdicional");
            this.adicionalTextBox.DescricaoLabel = this.adicionalToolTipLabel;
            this.adicionalTextBox.GeneroMasculino = true;
            this.adicionalTextBox.Location = new System.Drawing.Point(72, 53);
            this.adicionalTextBox.Name = "adicionalTextBox";
            this.adicionalTextBox.Numerico = true;
            this.adicionalTextBox.Size = new System.Drawing.Size(72, 20);
            this.adicionalTextBox.TabIndex = 4;
            this.adicionalTextBox.RegistroChanged += new System.EventHandler(this.adicionalTextBox_RegistroChanged);
            // 
            // historicoTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.MostraInicial);
            this.formDataBinderColetivo.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.historicoTextBox, "IdHistorico");
            this.historicoTextBox.GeneroMasculino = true;
            this.historicoTextBox.Location = new System.Drawing.Point(72, 107);
            this.historicoTextBox.MaxLength = 5;
            this.historicoTextBox.Name = "historicoTextBox";
            this.historicoTextBox.Size = new System.Drawing.Size(72, 20);
            this.historicoTextBox.TabIndex = 15;
            this.historicoTextBox.RegistroChanged += new System.EventHandler(this.historicoTextBox_RegistroChanged);
            // 
            // complementoHistoricoTextBox
            // 
            this.complementoHistoricoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.MostraInicial);
            this.formDataBinderColetivo.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.complementoHistoricoTextBox, "ComplementoHistorico");
            this.complementoHistoricoTextBox.Location = new System.Drawing.Point(157, 107);
            this.complementoHistoricoTextBox.MascaraComplemento = "*";
            this.complementoHistoricoTextBox.Name = "complementoHistoricoTextBox";
            this.complementoHistoricoTextBox.Posicao = WK.Posicao.Esquerda;
            this.complementoHistoricoTextBox.Size = new System.Drawing.Size(658, 20);
            this.complementoHistoricoTextBox.TabIndex = 16;
            // 
            // labelHistorico
            // 
            this.labelHistorico.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelHistorico, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this.labelHistorico, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this.labelHistorico, null);
            this.labelHistorico.Location = new System.Drawing.Point(10, 114);
            this.labelHistorico.Name = "labelHistorico";
            this.labelHistorico.Size = new System.Drawing.Size(51, 13);
            this.labelHistorico.TabIndex = 14;
            this.labelHistorico.Text = "Histórico:";
            // 
            // formValidator
            // 
            this.formValidatorColetivo.Validators.Add(this.requiredFuncionarioValidator);
            this.formValidatorColetivo.Validators.Add(this.adicionalRequiredFieldValidator);
            this.formValidatorColetivo.Validators.Add(this.valorRequiredFieldValidator);
            this.formValidatorColetivo.Validators.Add(this.inicioPeriodoRequiredFieldValidator);
            this.formValidatorColetivo.Validators.Add(this.adicionaisCustomValidator);
            // 
            // requiredFuncionarioValidator
            // 
            this.requiredFuncionarioValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.requiredFuncionarioValidator.CustomMessage = false;
            this.requiredFuncionarioValidator.Enabled = true;
            this.requiredFuncionarioValidator.ErrorMessage = "É necessário selecionar ao menos um empregado para gravação do adicional";
            // 
            // adicionalRequiredFieldValidator
            // 
            this.adicionalRequiredFieldValidator.ControlToValidate = this.adicionalTextBox;
            this.adicionalRequiredFieldValidator.CustomMessage = false;
            this.adicionalRequiredFieldValidator.Enabled = true;
            this.adicionalRequiredFieldValidator.ErrorMessage = "O campo \'Adicional\' deve ser informado";
            // 
            // valorRequiredFieldValidator
            // 
            this.valorRequiredFieldValidator.ControlToValidate = this.valorTextBox;
            this.valorRequiredFieldValidator.CustomMessage = false;
            this.valorRequiredFieldValidator.Enabled = true;
            this.valorRequiredFieldValidator.ErrorMessage = "O campo \'Valor\' deve ser informado";
            // 
            // inicioPeriodoRequiredFieldValidator
            // 
            this.inicioPeriodoRequiredFieldValidator.ControlToValidate = this.inicioPeriodoTextBox;
            this.inicioPeriodoRequiredFieldValidator.CustomMessage = false;
            this.inicioPeriodoRequiredFieldValidator.Enabled = true;
            this.inicioPeriodoRequiredFieldValidator.ErrorMessage = "O campo \'Início Período\' deve ser informado";
            // 
            // adicionaisCustomValidator
            // 
            this.adicionaisCustomValidator.ControlToValidate = this.dataTreeView;
            this.adicionaisCustomValidator.CustomMessage = false;
            this.adicionaisCustomValidator.Enabled = true;
            this.adicionaisCustomValidator.ErrorMessage = null;
            this.adicionaisCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.adicionaisCustomValidator_CustomValidation);
            // 
            // panelColetivo
            // 
            this.panelColetivo.AutoScroll = true;
            this.panelColetivo.AutoScrollMinSize = new System.Drawing.Size(609, 425);
            this.panelColetivo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelColetivo.Controls.Add(this.complementoHistoricoTextBox);
            this.panelColetivo.Controls.Add(this.labelHistorico);
            this.panelColetivo.Controls.Add(this.adicionalTextBox);
            this.panelColetivo.Controls.Add(this.inicioVigenciaTextBox);
            this.panelColetivo.Controls.Add(this.inicioVigenciaLabel);
            this.panelColetivo.Controls.Add(this.valorTextBox);
            this.panelColetivo.Controls.Add(this.valorLabel);
            this.panelColetivo.Controls.Add(this.adicionalToolTipLabel);
            this.panelColetivo.Controls.Add(this.historicoTextBox);
            this.panelColetivo.Controls.Add(this.adicionalLabel);
            this.panelColetivo.Controls.Add(this.inicioPeriodoTextBox);
            this.panelColetivo.Controls.Add(this.periodoLabel);
            this.panelColetivo.Controls.Add(this.finalPeriodoTextBox);
            this.panelColetivo.Controls.Add(this.aLabel);
            this.panelColetivo.Controls.Add(this.labelCodigo);
            this.panelColetivo.Controls.Add(this.acaoLabel);
            this.panelColetivo.Controls.Add(this.cancelarButton);
            this.panelColetivo.Controls.Add(this.okButton);
            this.panelColetivo.Controls.Add(this.selecaoGroupBox);
            this.panelColetivo.Controls.Add(this.codigoTextBox);
            this.panelColetivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColetivo.Location = new System.Drawing.Point(163, 91);
            this.panelColetivo.Name = "panelColetivo";
            this.panelColetivo.Size = new System.Drawing.Size(832, 473);
            this.panelColetivo.TabIndex = 0;
            // 
            // ColetivoUserControl
            // 
            this.formDataBinderColetivo.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderColetivo.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderColetivo.SetBindProperty(this, null);
            this.Controls.Add(this.panelColetivo);
            this.Controls.Add(this.splitterHorz);
            this.Controls.Add(this.wkGridAdicional);
            this.Controls.Add(this.splitterVert);
            this.Controls.Add(this.dataTreeView);
            this.Name = "ColetivoUserControl";
            this.Size = new System.Drawing.Size(995, 564);
            ((System.ComponentModel.ISupportInitialize)(this.wkGridAdicional)).EndInit();
			this.selecaoGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			this.panelColetivo.ResumeLayout(false);
			this.panelColetivo.PerformLayout();
			this.ResumeLayout(false);
		}

        #endregion

        /// <summary>
        /// Limits the tree to the viewing window of the movement period, hands it the company
        /// periods, then expands the first node, so the tree must already have a root.
        /// </summary>
        private void PreencheTree()
		{
			PeriodoMovimentacaoBloqueio p = AdicionalBiz.LePeriodoMovimentacaoBloqueio();
			this.dataTreeView.SetPeriodo(p.InicioVisualizacao, p.TerminoVisualizacao);

            PeriodosEmpresarial periodosEmpresarial = FilialBiz.GetPeriodosEmpresarial();
            this.dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

			this.dataTreeView.Nodes[0].Expand();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Business objects already created, and the histories read through them, follow the
			// company just opened.
			if (adicionalColetivoBiz != null) adicionalColetivoBiz.Empresa = e.Empresa;
			if (filialBiz != null) filialBiz.Empresa = e.Empresa;
			if (historicoBiz != null) historicoBiz.Empresa = e.Empresa;
			if (adicionalBiz != null) adicionalBiz.Empresa = e.Empresa;
			if (funcionarioBiz != null) funcionarioBiz.Empresa = e.Empresa;
			historicos = null;

			// Then rebuilds the tree, reloads the grid with the current filter helper and resets
			// the history group for the new company.
			this.PreencheTree();

			this.AtualizaGridAdicionais(FiltroHelper);
			this.AtualizaHistorico();
		}

		/// <summary>
		/// Sets the default history group to the personnel earnings module, only outside the
		/// designer and with a company open.
		/// </summary>
		private void AtualizaHistorico()
		{
			if (DesignMode == false && RadarInstance.TemEmpresaAberta == true)
				this.historicoTextBox.DefiniGrupoPadrao(Modulo.PessoalProventos);
		}

		/// <summary>
		/// Copies the screen into the edited record. The value type, the additional type (taken
		/// from the selected additional, or 0 when none), this control's TipoValorAdicional and the
		/// employee list are set first; the list is replaced, not appended to. The binder then
		/// copies the bound fields.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			AdicionalColetivo ai = (AdicionalColetivo)e.Registros[0].Editado;
            ai.TipoValor = this.valorTextBox.TipoValor;
            ///PEGA O TIPO DO ADICIONAL PARA GRAVAR NAS TABELAS DO RADAR E PASSA PARA AS PF'S 
            ai.TipoAdicional = adicionalTextBox.AdicionalSelecionado != null ? adicionalTextBox.AdicionalSelecionado.TipoAdicional : 0;
            ai.TipoValorAdicional = TipoValorAdicional;
            ai.LimpaFuncionarios();
			ai.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
			this.formDataBinderColetivo.Recupera( e.Registros );
		}

		/// <summary>
		/// On inclusion, clears the tree selection and fields, binds the new record, selects its
		/// employees and moves focus to the additional box. On edit, binds the record and also
		/// writes the code and value type before selecting its employees. Both paths end by
		/// enabling or clearing the validity start.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.complementoHistoricoTextBox.MascaraComplemento = String.Empty;
			AdicionalColetivo ai = (AdicionalColetivo)e.Registros[0].Editado;

			if (Editor.EmInclusao == true)
			{
				// Clearing the remembered history forces the next history code typed to be
				// confirmed again.
				historicoAtual = "";
				this.dataTreeView.SelectedNode = null;
				this.ZeraCamposColetivo();
				this.formDataBinderColetivo.Mostra( e.Registros );
				this.MostraFuncionarios( ai );
				DataForm form = this.FindForm() as DataForm;
				if (form != null)
				{
					form.SetFocusIn( this.adicionalTextBox );
				}
			}
			else
			{
				this.formDataBinderColetivo.Mostra( e.Registros );
				this.codigoTextBox.Text = ai.Codigo.ToString();
				this.valorTextBox.TipoValor = ai.TipoValor;
				this.MostraFuncionarios( ai );
			}
			this.HabilitaInicioVigencia();
		}

		private void MostraFuncionarios(AdicionalColetivo adicional)
		{
			this.MostraFuncionarios(adicional.GetFuncionarios());
		}

		/// <summary>
		/// Reloads the employee list with the current show-dismissed option and then selects the
		/// given ids, batching both between BeginUpdate and EndUpdate.
		/// </summary>
		private void MostraFuncionarios(UInt32[] idsFuncionarios)
		{
			WK.Radar.Objetos.FuncionarioFiltro filtro = new FuncionarioFiltro() { IncluirDemitidos = this.selecaoFuncionariosControl.ExibirDemitidos };
			this.selecaoFuncionariosControl.BeginUpdate();
			this.selecaoFuncionariosControl.Mostra(filtro);
			this.selecaoFuncionariosControl.Selecionados = idsFuncionarios;
			this.selecaoFuncionariosControl.EndUpdate();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// The value is required only for percentage values; other value types pass without it.
			this.valorRequiredFieldValidator.Enabled = this.valorTextBox.TipoValor == WK.TipoValor.Percentual;
			if (this.formValidatorColetivo.IsValid == true)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera fills Editado through OnRecuperaRegistros, which must happen before
					// it is read below.
					this.Editor.Recupera();

					AdicionalColetivo adicionalEditado = (AdicionalColetivo)this.Editor.Selecionados[0].Editado;

					// Permission is checked against the employees just selected, which Recupera
					// copied into Editado.
					if (!editor.VerificaPermissaoGestor(adicionalEditado.GetFuncionarios()))
						return;

					// A trial AdicionalEmpregado is built from the edited record. Unless its kind
					// is InicioHorario, each selected employee is loaded and the trial is added to
					// it to collect consistency errors before anything is saved.
					AdicionalEmpregado adicionalTeste = new AdicionalEmpregado(adicionalEditado);
					if (adicionalTeste.TipoValorAdicional != TipoValorAdicional.InicioHorario)
					{
						OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
						var adicionaisAgrupados = new AdicionalEmpregado[] { adicionalTeste };

						var funcionarios = FuncionarioBiz.Busca(new FuncionarioFiltro(this.selecaoFuncionariosControl.Selecionados), false, false);

						foreach (var funcionario in funcionarios)
						{
							// Starts as null, so if the call throws without setting it, the error
							// is always recorded.
							AdicionalEmpregado empregado = null;
							try
							{
								// Adds at the end of the employee's list; a consistency error is
								// recorded unless the conflicting entry has the trial's own
								// Codigo.
								funcionario.AdicionaAdicional(funcionario.Adicionais.Count, adicionaisAgrupados, true, out empregado);
							}
							catch (FuncionarioConsistenciaException ex)
							{
								//Verificar somente se pode ser gravado
								if (empregado?.Codigo != adicionalTeste.Codigo)
									ocorrencias.Add(new OcorrenciaException(ex.Message));
							}
						}

						// Any recorded error shows the list and leaves without calling Grava.
						if (ocorrencias.Any())
						{
							// Chama o form que mostra as ocorrencias
							//
							OcorrenciaForm.MostraOcorrencias(ocorrencias, this);
							return;
						}
					}

					// Grava os registros usando uma janela de status
					//

					using (ProgressBarForm progress = new ProgressBarForm())
					{
						// Grava receives a tag carrying the progress window's handler before that
						// window is shown modally.
						AdicionalColetivoRegistroEditorTag tag = new AdicionalColetivoRegistroEditorTag(progress.GetRemoteEventHandler());

						this.Editor.Grava(tag);
						progress.ShowDialog(this.FindForm());
					}

					// After saving, returns to inclusion and clears the employee selection and
					// history mask for the next entry.
					this.Editor.OnInclusao();
					this.selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
					this.complementoHistoricoTextBox.MascaraComplemento = "";
				}
				finally
				{
					// Restores the cursor on the early returns above as well.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Cancel ends the whole application, not just this control.
		/// </summary>
		private void cancelarButton_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Clears the fields, loads that year's records into the editor, passes them through the
		/// filter helper and reloads the grid inside one BeginUpdate/EndUpdate pair.
		/// </summary>
		private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			this.ZeraCamposColetivo();
			this.wkGridAdicional.GridControl.BeginUpdate();
			this.editor.MostraAdicionaisAno(e.Ano);
			SetDataSourceFiltro();
			this.wkGridAdicional.Reload();
			this.wkGridAdicional.GridControl.EndUpdate();
		}

		private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
		{
            this.ZeraCamposColetivo();
			this.wkGridAdicional.GridControl.BeginUpdate();
			// Same steps as the year case, for a single month rebuilt from the event's month and
			// year.
			this.editor.MostraAdicionaisMesAno( new WK.MesAno(e.MesAno.Mes, e.MesAno.Ano) );
            SetDataSourceFiltro();
            this.wkGridAdicional.Reload();
			this.wkGridAdicional.GridControl.EndUpdate();
		}

		/// <summary>
		/// Root selection reloads all records through AtualizaGridAdicionais, then applies the
		/// filter again.
		/// </summary>
		private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.wkGridAdicional.GridControl.BeginUpdate();
			AtualizaGridAdicionais(FiltroHelper);
			SetDataSourceFiltro();
            this.wkGridAdicional.Reload();
			this.wkGridAdicional.GridControl.EndUpdate();
        }

		/// <summary>
		/// Resets every edit field to its empty value (MinValue periods and dates, zero value,
		/// TipoValor.Nulo) and clears the employee selection with an empty filter.
		/// </summary>
		private void ZeraCamposColetivo()
		{
			this.codigoTextBox.Text = "0000-000000";
			adicionalTextBox.IdAdicional = 0;
			this.valorTextBox.Valor = decimal.Zero;
			this.valorTextBox.TipoValor = TipoValor.Nulo;
			this.inicioPeriodoTextBox.MesAno = WK.MesAno.MinValue;
			this.finalPeriodoTextBox.MesAno = WK.MesAno.MinValue;
			this.inicioVigenciaTextBox.Data = DateTime.MinValue;
			this.historicoTextBox.Text = "";
			this.complementoHistoricoTextBox.MascaraComplemento = "";
			this.selecaoFuncionariosControl.Seleciona(new WK.Radar.Objetos.FuncionarioFiltro(), false);
		}

		/// <summary>
		/// Public way to clear the edit fields from outside the control.
		/// </summary>
		public void LimpaCampos()
		{
			this.ZeraCamposColetivo();
		}

		/// <summary>
		/// Fills the columns that have no MappingName: history, additional description, validity
		/// start and final period. Rows whose data is not an AdicionalColetivo are left untouched.
		/// </summary>
		private void wkGridAdicionais_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			var adicional = e.DataSource as AdicionalColetivo;

			if (adicional == null)
				return;
			if (e.Column == this.historicoGridColumn)
			{
				var historico = this.GetHistorico(adicional.IdHistorico);
				// A history whose code and description are both empty leaves the cell as it is;
				// otherwise the cell shows "code - description" merged with the record's
				// complement.
				if (historico != null && (historico.Codigo != String.Empty || historico.Descricao != String.Empty))
				{
					e.Style.Text = String.Format("{0} - {1}", historico.Codigo, historico.Descricao).MontaComplemento(adicional.ComplementoHistorico);
				}
			}
            else if (e.Column == this.adicionalGridColumn)
            {
                // Unlike histories, the additional is read again on every cell load.
                var adicionalx = AdicionalBiz.Le(adicional.IdAdicional);
                if (adicionalx != null)
                    e.Style.Text = adicionalx.Descricao;
            }
			else if (e.Column == vigenciaGridColumn)
			{
				e.Style.Text = StringHelper.FormatDateTimeToString(adicional.InicioVigencia);
			}
			else if (e.Column == finalGridColumn)
			{
				e.Style.Text = adicional.FinalPeriodo.ToString();
			}
		}

		/// <summary>
		/// With text present and a code different from the remembered one, the code is confirmed
		/// through HistoricoBiz.Existe; only a found history with Id above 0 is remembered and its
		/// description used as the complement mask. Typing the same code again just refreshes the
		/// mask, and empty text clears it.
		/// </summary>
		private void historicoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			if (this.historicoTextBox.TextLength > 0)
			{
				if (historicoAtual != this.historicoTextBox.HistoricoSelecionado.Codigo)
				{
					Historico historico = HistoricoBiz.Existe(historicoTextBox.HistoricoSelecionado.Codigo);
					if (historico != null && historico.Id > 0)
					{
						historicoAtual = historicoTextBox.HistoricoSelecionado.Codigo;
						complementoHistoricoTextBox.MascaraComplemento = historicoTextBox.HistoricoSelecionado.Descricao;
					}
				}
				else
				{
					complementoHistoricoTextBox.MascaraComplemento = historicoTextBox.HistoricoSelecionado.Descricao;
				}
			}
			else
			{
				if (this.historicoTextBox.TextLength == 0)
				{
					complementoHistoricoTextBox.MascaraComplemento = "";
				}
			}
		}

		/// <summary>
		/// Este método atualiza os dados ds Grid de Adicionais usado no filtro.
		/// </summary>
        public void AtualizaGridAdicionais(FiltroHelper<AdicionalColetivo> filtroHelper = null)
        {
            // Does nothing without an open company.
            if (WK.Radar.RadarInstance.TemEmpresaAberta)
            {
                this.Cursor = Cursors.WaitCursor;

                this.wkGridAdicional.GridControl.BeginUpdate();

                //Recarrega o grid
                this.editor.Busca();
                this.wkGridAdicional.Reload();
                this.wkGridAdicional.GridControl.EndUpdate();

                // Atualiza os objetos de filtro
                if (filtroHelper != null)
                {
                    // Hands the editor's current records to the helper, applies its filters and
                    // keeps it for later reloads; when no helper is passed, the previous
                    // FiltroHelper stays in place.
                    var listaAdicionaiss = (this.Editor.DataSource as IEnumerable).OfType<AdicionalColetivo>();
                    filtroHelper.SetDataSource(listaAdicionaiss);
                    filtroHelper.FiltrarCampos();

                    this.FiltroHelper = filtroHelper;
                }

                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, pointing the validator at the field
        /// at fault. Automatic night additionals are refused outright. The period checks run only
        /// when CriticarPeriodoLancamentos is set.
        /// </summary>
        private void adicionaisCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;
			var adicional = this.adicionalTextBox.AdicionalSelecionado;

			if (adicional != null)
			{
				if (adicional.TipoAdicional == TipoAdicional.NoturnoAutomatico)
				{
					e.IsValid = false;
					this.adicionaisCustomValidator.ControlToValidate = this.adicionalTextBox;
					e.ErrorMessage = "Não é permitida a inclusão do tipo Adicional Noturno para o empregado.";
					return;
				}
			}
			if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
			{
				// An empty final period (MinValue) skips this comparison.
				if (this.finalPeriodoTextBox.MesAno != MesAno.MinValue && this.inicioPeriodoTextBox.MesAno > this.finalPeriodoTextBox.MesAno)
				{
					e.IsValid = false;
					this.adicionaisCustomValidator.ControlToValidate = this.finalPeriodoTextBox;
					e.ErrorMessage = String.Format("O final do período informado deve ser maior ou igual ao início do período.");
					return;
				}

				// Example: with BloquearAte at month M, a start period equal to M fails, since the
				// check uses less-or-equal.
				PeriodoMovimentacaoBloqueio p = AdicionalColetivoBiz.LePeriodoMovimentacaoBloqueio();
				foreach (Tuple<DataTextBox, String> t in new Tuple<DataTextBox, String>[]{
			new Tuple<DataTextBox, string>(this.inicioPeriodoTextBox, "início do período"),
			new Tuple<DataTextBox, string>(this.finalPeriodoTextBox, "final do período")
			})
				{
					// Empty periods are skipped.
					if (t.Item1.MesAno == MesAno.MinValue)
						continue;
					// New records must fall inside the movement window and after the lock month;
					// records being edited are checked only against the lock month.
					if (Editor.EmInclusao)
					{
						if (t.Item1.MesAno < p.InicioMovimentacao)
						{
							e.IsValid = false;
							this.adicionaisCustomValidator.ControlToValidate = t.Item1;
							e.ErrorMessage = $"O {t.Item2} deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({p.InicioMovimentacao}).";
							return;
						}
						if (t.Item1.MesAno > p.TerminoMovimentacao)
						{
							e.IsValid = false;
							this.adicionaisCustomValidator.ControlToValidate = t.Item1;
							e.ErrorMessage = $"O {t.Item2} deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({p.TerminoMovimentacao}).";
							return;
						}
						if (t.Item1.MesAno <= p.BloquearAte)
						{
							e.IsValid = false;
							this.adicionaisCustomValidator.ControlToValidate = t.Item1;
							e.ErrorMessage = $"O {t.Item2} deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({p.BloquearAte}).";
							return;
						}
					}
					else if (t.Item1.MesAno <= p.BloquearAte)
					{
						e.IsValid = false;
						this.adicionaisCustomValidator.ControlToValidate = t.Item1;
						e.ErrorMessage = $"Não é permitido alterar adicionais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({p.BloquearAte}).";
						return;
					}
				}
			}
		}

		public override void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<AdicionalColetivo> args)
		{
			this.Grid.GridControl.BeginUpdate();
			// Converte para array para que ligue o evento. Evento é ligado quando format for usado.
			ArrayList lista = new ArrayList(args.ListaFiltrada.ToArray());
            // The editor shows only the filtered records; the status bar shows the filter
            // indicator only when at least one field is filtered.
            this.editor.SetDataSource(lista);
			this.editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			this.Grid.GridControl.Reload();
			this.Grid.GridControl.EndUpdate();
		}

         /// <summary>
         /// Requires FiltroHelper to have been set by AtualizaGridAdicionais; feeds it the editor's
         /// current records and applies its filters again.
         /// </summary>
         private void SetDataSourceFiltro()
        {
            IEnumerable<AdicionalColetivo> dataSource = (Editor.DataSource as IEnumerable).OfType<AdicionalColetivo>();
            FiltroHelper.SetDataSource(dataSource);
            FiltroHelper.FiltrarCampos();
        }

        /// <summary>
        /// The validity start is editable only for Classificacoes additionals; otherwise it is
        /// cleared to MinValue so no leftover date stays in the record.
        /// </summary>
        private void HabilitaInicioVigencia()
		{
			this.inicioVigenciaTextBox.Enabled = adicionalTextBox.AdicionalSelecionado != null &&
				adicionalTextBox.AdicionalSelecionado.TipoAdicional == TipoAdicional.Classificacoes;
			if (!this.inicioVigenciaTextBox.Enabled)
				this.inicioVigenciaTextBox.Data = DateTime.MinValue;
		}

		/// <summary>
		/// Re-evaluates the validity-start field whenever the chosen additional changes.
		/// </summary>
		private void adicionalTextBox_RegistroChanged(object sender, EventArgs e)
		{
			this.HabilitaInicioVigencia();
		}
	}
}
