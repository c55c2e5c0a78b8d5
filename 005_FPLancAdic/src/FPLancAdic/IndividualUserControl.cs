/*
 * Lets the user pick an employee and edit that employee's additional payroll data, shown in a
 * nested additional-info control. The user can type the employee in the employee box, and the
 * department tree refills the employee grid. A single IndividualRegistroEditor holds the record
 * state and is shared with the grid. Its MostraRegistros and RecuperaRegistros events move data
 * between records and fields through formDataBinderIndividual. registroAtual holds the code of the
 * employee on screen, so the employee box does not reload the same one.
 */
namespace FPLancAdic
{
	using System;
	using WK;
	using WK.Radar.Windows;
	using System.Windows.Forms;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;
	using WK.Radar.Folha.Objetos;
	using WK.Radar;
	using WK.Radar.Objetos;
	using WK.Radar.Folha.Windows;
	using System.ComponentModel;
	
	public class IndividualUserControl : AdicionaisBaseUserControl
	{
		/// <summary>
		/// The same instance is returned by Editor and given to the grid, so both work on one
		/// record state.
		/// </summary>
		private readonly IndividualRegistroEditor editor;

		public IndividualUserControl()
		{
			editor = new IndividualRegistroEditor();
            InitializeComponent();
			labelFuncionario.Text = Funcionario.DescricaoTela;
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			this.wkGridFuncionarios.Editor = this.editor;
			// Replaces the text set above with the first letter capitalized plus a colon, so a
			// description such as "empregado" becomes "Empregado:".
			this.labelFuncionario.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela) + ":";
			// Runs after the handlers are attached so that any records shown on entering inclusion
			// mode reach OnMostraRegistros.
			this.Editor.OnInclusao();
		}

		#region "Atualiza Grid"

		/// <summary>
		/// Does nothing without an open company; BeginUpdate and EndUpdate bracket the reload so
		/// the grid redraws once rather than per row.
		/// </summary>
		public void AtualizaGridAdicionais()
		{
			if (RadarInstance.TemEmpresaAberta)
			{
				this.Cursor = Cursors.WaitCursor;
				this.wkGridFuncionarios.GridControl.BeginUpdate();
				this.editor.BuscaTodos();
				this.wkGridFuncionarios.Reload();
				this.wkGridFuncionarios.GridControl.EndUpdate();
				this.Cursor = Cursors.Arrow;
			}
		}


		#endregion

		#region AdicionaisBaseUserControl

		/// <summary>
		/// These overrides hand the designer's controls to the base class.
		/// </summary>
		public override RegistroEditor Editor
		{
			get{return editor;}
		}

		public override Label AcaoLabel
		{
			get{return acaoLabel;}
		}

		public override Button AcceptButton
		{
			get{return okButton;}
		}

		public override Button CancelButton
		{
			get{return cancelarButton;}
		}

		public override Control DataParentControl
		{
			get {return panelIndividual;}
		}

		public override WKGrid Grid
		{
			get	{return wkGridFuncionarios;}
		}
		#endregion

		#region Designer Generated Code
		private WKSplitter splitterVert;
		private WKSplitter splitterHorz;
		private Label labelFuncionario;
		private Label acaoLabel;
		private Label labelCargo;
		private FormDataBinder formDataBinderIndividual;
		private FormValidator formValidatorIndividual;
		private RequiredFieldValidator requiredFuncionarioValidator;
		private Button okButton;
		private Button cancelarButton;

		private void InitializeComponent()
		{
            this.departamentoTreeView = new WK.Radar.Windows.DepartamentoTreeView();
            this.splitterVert = new WK.Windows.Forms.WKSplitter();
            this.wkGridFuncionarios = new FPLancAdic.FuncionarioAdicionaisGrid();
            this.splitterHorz = new WK.Windows.Forms.WKSplitter();
            this.labelFuncionario = new System.Windows.Forms.Label();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.labelCargo = new System.Windows.Forms.Label();
            this.formDataBinderIndividual = new WK.Windows.Forms.FormDataBinder();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.cargoTextBox = new WK.Radar.Windows.CargoTextBox();
            this.labelDescricaoCargo = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            this.labelDescricaoNome = new System.Windows.Forms.Label();
            this.adicionaisGroupBox = new System.Windows.Forms.GroupBox();
            this.adicionaisUserControl = new WK.Radar.Folha.Windows.FuncionarioUserControl.AdicionaisUserControl();
            this.alteracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.novoCargoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formValidatorIndividual = new WK.Windows.Forms.Validators.FormValidator();
            this.requiredFuncionarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.panelIndividual = new System.Windows.Forms.Panel();
            this.formDataBinderFuncAdic = new WK.Windows.Forms.FormDataBinder();
            this.formDataBinderSalarios = new WK.Windows.Forms.FormDataBinder();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridFuncionarios)).BeginInit();
            this.adicionaisGroupBox.SuspendLayout();
            this.panelIndividual.SuspendLayout();
            this.SuspendLayout();
            // 
            // departamentoTreeView
            // 
            this.formDataBinderSalarios.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindProperty(this.departamentoTreeView, null);
            this.formDataBinderIndividual.SetBindProperty(this.departamentoTreeView, null);
            this.formDataBinderSalarios.SetBindProperty(this.departamentoTreeView, null);
            this.departamentoTreeView.DeveExpandir = false;
            this.departamentoTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.departamentoTreeView.HideSelection = false;
            this.departamentoTreeView.IncluirNodosFilhos = true;
            this.departamentoTreeView.Location = new System.Drawing.Point(0, 0);
            this.departamentoTreeView.Name = "departamentoTreeView";
            this.departamentoTreeView.Size = new System.Drawing.Size(160, 546);
            this.departamentoTreeView.TabIndex = 0;
            this.departamentoTreeView.SelecionouDepartamento += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(this.departamentoTreeView_SelecionouDepartamento);
            this.departamentoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.departamentoTreeView_SelecionouElementoRaiz);
            // 
            // splitterVert
            // 
            this.formDataBinderFuncAdic.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.splitterVert, null);
            this.formDataBinderIndividual.SetBindProperty(this.splitterVert, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.splitterVert, null);
            this.splitterVert.Location = new System.Drawing.Point(160, 0);
            this.splitterVert.Name = "splitterVert";
            this.splitterVert.Size = new System.Drawing.Size(3, 546);
            this.splitterVert.TabIndex = 1;
            this.splitterVert.TabStop = false;
            // 
            // wkGridFuncionarios
            // 
            this.formDataBinderSalarios.SetBindActions(this.wkGridFuncionarios, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.wkGridFuncionarios, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.wkGridFuncionarios, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindFormat(this.wkGridFuncionarios, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindFormat(this.wkGridFuncionarios, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.wkGridFuncionarios, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindProperty(this.wkGridFuncionarios, null);
            this.formDataBinderIndividual.SetBindProperty(this.wkGridFuncionarios, null);
            this.formDataBinderSalarios.SetBindProperty(this.wkGridFuncionarios, null);
            this.wkGridFuncionarios.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGridFuncionarios.ExibirCargoFuncionario = true;
            this.wkGridFuncionarios.ExibirCentroCustoFuncionario = true;
            this.wkGridFuncionarios.ExibirDataAdmissaoFuncionario = true;
            this.wkGridFuncionarios.ExibirDataDemissaoFuncionario = true;
            this.wkGridFuncionarios.ExibirDataNascimentoFuncionario = true;
            this.wkGridFuncionarios.ExibirDepartamentoFuncionario = true;
            this.wkGridFuncionarios.ExibirEscalaFuncionario = true;
            this.wkGridFuncionarios.ExibirFilialFuncionario = true;
            this.wkGridFuncionarios.ExibirNumeroFichaFuncionario = true;
            this.wkGridFuncionarios.ExibirPisPasepFuncionario = true;
            this.wkGridFuncionarios.Location = new System.Drawing.Point(163, 0);
            this.wkGridFuncionarios.Name = "wkGridFuncionarios";
            this.wkGridFuncionarios.Size = new System.Drawing.Size(771, 88);
            this.wkGridFuncionarios.TabIndex = 0;
            this.wkGridFuncionarios.TabStop = false;
            // 
            // splitterHorz
            // 
            this.formDataBinderFuncAdic.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.splitterHorz, null);
            this.formDataBinderIndividual.SetBindProperty(this.splitterHorz, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.splitterHorz, null);
            this.splitterHorz.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterHorz.Location = new System.Drawing.Point(163, 88);
            this.splitterHorz.Name = "splitterHorz";
            this.splitterHorz.Size = new System.Drawing.Size(771, 3);
            this.splitterHorz.TabIndex = 3;
            this.splitterHorz.TabStop = false;
            // 
            // labelFuncionario
            // 
            this.labelFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
            this.labelFuncionario.AutoSize = true;
            this.formDataBinderFuncAdic.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.labelFuncionario, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.labelFuncionario, null);
            this.formDataBinderIndividual.SetBindProperty(this.labelFuncionario, null);
            this.labelFuncionario.Location = new System.Drawing.Point(8, 37);
            this.labelFuncionario.Name = "labelFuncionario";
            this.labelFuncionario.Size = new System.Drawing.Size(0, 13);
            this.labelFuncionario.TabIndex = 1;
            // 
            // acaoLabel
            // 
            this.acaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
            this.acaoLabel.AutoSize = true;
            this.formDataBinderFuncAdic.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.acaoLabel, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.acaoLabel, null);
            this.formDataBinderIndividual.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // labelCargo
            // 
            this.labelCargo.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
            this.labelCargo.AutoSize = true;
            this.formDataBinderFuncAdic.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.labelCargo, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.labelCargo, null);
            this.formDataBinderIndividual.SetBindProperty(this.labelCargo, null);
            this.labelCargo.Location = new System.Drawing.Point(8, 63);
            this.labelCargo.Name = "labelCargo";
            this.labelCargo.Size = new System.Drawing.Size(38, 13);
            this.labelCargo.TabIndex = 6;
            this.labelCargo.Text = "Cargo:";
            // 
            // okButton
            // 
            this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinderSalarios.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.okButton, null);
            this.formDataBinderIndividual.SetBindProperty(this.okButton, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(595, 421);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinderSalarios.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.cancelarButton, null);
            this.formDataBinderIndividual.SetBindProperty(this.cancelarButton, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.Location = new System.Drawing.Point(675, 421);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 11;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // cargoTextBox
            // 
            this.cargoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
            this.formDataBinderIndividual.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.DisplayMember 
				| WK.Windows.Forms.DataBindActions.ValueMember);
            this.formDataBinderSalarios.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.cargoTextBox, null);
            this.formDataBinderIndividual.SetBindProperty(this.cargoTextBox, "IdCargo");
            this.formDataBinderFuncAdic.SetBindProperty(this.cargoTextBox, null);
            this.cargoTextBox.DescricaoLabel = this.labelDescricaoCargo;
            this.cargoTextBox.GeneroMasculino = true;
            this.cargoTextBox.Location = new System.Drawing.Point(104, 56);
            this.cargoTextBox.Name = "cargoTextBox";
            this.cargoTextBox.ReadOnly = true;
            this.cargoTextBox.Size = new System.Drawing.Size(72, 20);
            this.cargoTextBox.TabIndex = 7;
            this.cargoTextBox.TabStop = false;
            // 
            // labelDescricaoCargo
            // 
            this.labelDescricaoCargo.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinderFuncAdic.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.labelDescricaoCargo, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.labelDescricaoCargo, null);
            this.formDataBinderIndividual.SetBindProperty(this.labelDescricaoCargo, null);
            this.labelDescricaoCargo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricaoCargo.Location = new System.Drawing.Point(182, 63);
            this.labelDescricaoCargo.Name = "labelDescricaoCargo";
            this.labelDescricaoCargo.Size = new System.Drawing.Size(574, 13);
            this.labelDescricaoCargo.TabIndex = 8;
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
            this.formDataBinderIndividual.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Value 
				| WK.Windows.Forms.DataBindActions.ValueMember);
            this.formDataBinderSalarios.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.funcionarioTextBox, null);
            this.formDataBinderIndividual.SetBindProperty(this.funcionarioTextBox, "Id");
            this.formDataBinderFuncAdic.SetBindProperty(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.labelDescricaoNome;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(104, 30);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
            this.funcionarioTextBox.TabIndex = 2;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // labelDescricaoNome
            // 
            this.labelDescricaoNome.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinderFuncAdic.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.labelDescricaoNome, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.labelDescricaoNome, null);
            this.formDataBinderIndividual.SetBindProperty(this.labelDescricaoNome, null);
            this.labelDescricaoNome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDescricaoNome.Location = new System.Drawing.Point(182, 37);
            this.labelDescricaoNome.Name = "labelDescricaoNome";
            this.labelDescricaoNome.Size = new System.Drawing.Size(575, 13);
            this.labelDescricaoNome.TabIndex = 3;
            // 
            // adicionaisGroupBox
            // 
            this.adicionaisGroupBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
            this.formDataBinderIndividual.SetBindActions(this.adicionaisGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this.adicionaisGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.adicionaisGroupBox, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this.adicionaisGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this.adicionaisGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.adicionaisGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this.adicionaisGroupBox, null);
            this.formDataBinderFuncAdic.SetBindProperty(this.adicionaisGroupBox, null);
            this.formDataBinderIndividual.SetBindProperty(this.adicionaisGroupBox, null);
            this.adicionaisGroupBox.Controls.Add(this.adicionaisUserControl);
            this.adicionaisGroupBox.Location = new System.Drawing.Point(6, 91);
            this.adicionaisGroupBox.Name = "adicionaisGroupBox";
            this.adicionaisGroupBox.Size = new System.Drawing.Size(752, 322);
            this.adicionaisGroupBox.TabIndex = 12;
            this.adicionaisGroupBox.TabStop = false;
            this.adicionaisGroupBox.Text = "Adicionais:";
            // 
            // adicionaisUserControl
            // 
            this.formDataBinderFuncAdic.SetBindActions(this.adicionaisUserControl, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderIndividual.SetBindActions(this.adicionaisUserControl, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this.adicionaisUserControl, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindFormat(this.adicionaisUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindFormat(this.adicionaisUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this.adicionaisUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderFuncAdic.SetBindProperty(this.adicionaisUserControl, null);
            this.formDataBinderIndividual.SetBindProperty(this.adicionaisUserControl, null);
            this.formDataBinderSalarios.SetBindProperty(this.adicionaisUserControl, null);
            this.adicionaisUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adicionaisUserControl.Location = new System.Drawing.Point(3, 16);
            this.adicionaisUserControl.Name = "adicionaisUserControl";
            this.adicionaisUserControl.Size = new System.Drawing.Size(746, 303);
            this.adicionaisUserControl.TabIndex = 10;
            this.adicionaisUserControl.TipoDependentes = WK.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.Dependente;
            // 
            // alteracaoGridColumn
            // 
            this.alteracaoGridColumn.MappingName = "DataAlteracao";
            this.alteracaoGridColumn.Text = "Alteração";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.MappingName = "ValorSalario";
            this.valorGridColumn.Text = "Valor";
            // 
            // novoCargoGridColumn
            // 
            this.novoCargoGridColumn.MappingName = null;
            this.novoCargoGridColumn.Text = "Novo Cargo";
            // 
            // historicoGridColumn
            // 
            this.historicoGridColumn.MappingName = null;
            this.historicoGridColumn.Text = "Histórico";
            // 
            // formValidatorIndividual
            // 
            this.formValidatorIndividual.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
                                                                                                                 this.requiredFuncionarioValidator});
            // 
            // requiredFuncionarioValidator
            // 
            this.requiredFuncionarioValidator.ControlToValidate = this.funcionarioTextBox;
            this.requiredFuncionarioValidator.CustomMessage = false;
            this.requiredFuncionarioValidator.Enabled = true;
            this.requiredFuncionarioValidator.ErrorMessage = "O empregado deve ser informado.";
            // 
            // panelIndividual
            // 
            this.panelIndividual.AutoScroll = true;
            this.panelIndividual.AutoScrollMinSize = new System.Drawing.Size(765, 390);
            this.panelIndividual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelIndividual.Controls.Add(this.adicionaisGroupBox);
            this.panelIndividual.Controls.Add(this.labelDescricaoCargo);
            this.panelIndividual.Controls.Add(this.labelDescricaoNome);
            this.panelIndividual.Controls.Add(this.labelFuncionario);
            this.panelIndividual.Controls.Add(this.acaoLabel);
            this.panelIndividual.Controls.Add(this.funcionarioTextBox);
            this.panelIndividual.Controls.Add(this.cargoTextBox);
            this.panelIndividual.Controls.Add(this.labelCargo);
            this.panelIndividual.Controls.Add(this.cancelarButton);
            this.panelIndividual.Controls.Add(this.okButton);
            this.panelIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIndividual.Location = new System.Drawing.Point(163, 91);
            this.panelIndividual.Name = "panelIndividual";
            this.panelIndividual.Size = new System.Drawing.Size(771, 455);
            this.panelIndividual.TabIndex = 0;
            // 
            // IndividualUserControl
            // 
            this.formDataBinderIndividual.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderSalarios.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
            this.formDataBinderFuncAdic.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderIndividual.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderSalarios.SetBindProperty(this, null);
            this.formDataBinderIndividual.SetBindProperty(this, null);
            this.formDataBinderFuncAdic.SetBindProperty(this, null);
            this.Controls.Add(this.panelIndividual);
            this.Controls.Add(this.splitterHorz);
            this.Controls.Add(this.wkGridFuncionarios);
            this.Controls.Add(this.splitterVert);
            this.Controls.Add(this.departamentoTreeView);
            this.Name = "IndividualUserControl";
            this.Size = new System.Drawing.Size(934, 546);
            ((System.ComponentModel.ISupportInitialize)(this.wkGridFuncionarios)).EndInit();
            this.adicionaisGroupBox.ResumeLayout(false);
            this.panelIndividual.ResumeLayout(false);
            this.panelIndividual.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Gives the nested additional-info control the same validator that okButton_Click checks.
		/// </summary>
		public void SetarValidador()
		{
			adicionaisUserControl.SetFormValidator(formValidatorIndividual);
		}

		private WKGridColumn alteracaoGridColumn;
		private WKGridColumn valorGridColumn;
		private WKGridColumn novoCargoGridColumn;
		private DepartamentoTreeView departamentoTreeView;
		private Panel panelIndividual;
		private CargoTextBox cargoTextBox;
		private FuncionarioTextBox funcionarioTextBox;
		private WKGridColumn historicoGridColumn;
		private FuncionarioAdicionaisGrid wkGridFuncionarios;
		private FormDataBinder formDataBinderFuncAdic;
		private Label labelDescricaoNome;
		private Label labelDescricaoCargo;
		private FormDataBinder formDataBinderSalarios;
		private FuncionarioFolhaInformacaoAdicional informacaoFuncionario;
		private GroupBox adicionaisGroupBox;
		private WK.Radar.Folha.Windows.FuncionarioUserControl.AdicionaisUserControl adicionaisUserControl;

		#region GridAdicionaisEvents
		/// <summary>
		/// Code of the employee being edited, or 0 in inclusion mode.
		/// </summary>
		private uint registroAtual;

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinderIndividual.Recupera(e.Registros);
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Inclusion mode clears the tree selection and disables the additional fields until an
			// employee is chosen, then moves focus to the employee box when hosted in a DataForm.
			if(this.Editor.EmInclusao)
			{
				this.registroAtual = 0;
				this.departamentoTreeView.SelectedNode = null;				
				this.adicionaisUserControl.Enabled = false;
				this.formDataBinderIndividual.Mostra(e.Registros);
				DataForm parent = this.FindForm() as DataForm;
		
				if (parent != null)
				{
					parent.SetFocusIn(this.funcionarioTextBox);
				}				
				
			}		
			else
			{
				Funcionario funcionario = e.Registros[0].Inicial as Funcionario;
				// The employee shown is the one loaded, so showing it in the Empregado box does not load it again.
				this.registroAtual = funcionario.Codigo;
				this.adicionaisUserControl.Enabled = true;
				this.formDataBinderIndividual.Mostra(e.Registros);
				this.adicionaisUserControl.HabilitaCamposFuncionario(funcionario.EstaDemitido(), true);
				

				// An employee without payroll info gets a new one on the initial record and a
				// separate clone on the edited record, so edits do not touch the initial copy.
				this.informacaoFuncionario = (FuncionarioFolhaInformacaoAdicional)funcionario.GetInformacaoAdicional(Modulo.Folha);
				if (this.informacaoFuncionario == null)
				{
					this.informacaoFuncionario = new FuncionarioFolhaInformacaoAdicional(funcionario);
					funcionario.SetInformacaoAdicional(Modulo.Folha, this.informacaoFuncionario);
					((Funcionario)e.Registros[0].Editado).SetInformacaoAdicional(Modulo.Folha, (FuncionarioFolhaInformacaoAdicional)this.informacaoFuncionario.Clone());
				}
				this.formDataBinderFuncAdic.Mostra(this.informacaoFuncionario);
			}
			// The nested control receives the event in both modes.
			this.adicionaisUserControl.OnMostraRegistros(e);
		}

		/// <summary>
		/// Field values must be recovered into the records before Grava; OnInclusao then clears the
		/// form for the next employee, and the finally block restores the cursor even if saving
		/// throws.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (formValidatorIndividual.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					this.Editor.Recupera();
					this.Editor.Grava();
					this.Editor.OnInclusao();
				}
				finally 
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void departamentoTreeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.wkGridFuncionarios.Selections.Clear();
			// A null department list only clears the selection and leaves the grid rows as they
			// were.
			if (e.Departamentos != null)
			{
				this.wkGridFuncionarios.GridControl.BeginUpdate();
				this.editor.BuscaFuncionariosDepartamento(e.Departamentos);
				this.wkGridFuncionarios.Reload();
				this.wkGridFuncionarios.GridControl.EndUpdate();
			}
			this.Cursor = Cursors.Arrow;
		}

		private void cancelarButton_Click(object sender, System.EventArgs e)
		{
			// Closes the whole application, not just this control.
			Application.Exit();
		}

		private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// Skips empty text and the employee already loaded: with registroAtual 15, entering 15
			// does nothing, while 20 loads employee 20. If Existe returns null, nothing is edited
			// but the fields stay enabled.
			if (this.funcionarioTextBox.TextLength > 0 && this.registroAtual != this.funcionarioTextBox.FuncionarioSimplificadoSelecionado.Codigo)
			{
				if (this.wkGridFuncionarios.Selections.Count == 0)
				{
					this.acaoLabel.Text = "Consulta/Alteração";
				}							
				this.adicionaisUserControl.Enabled = true;
				uint codigo = this.funcionarioTextBox.FuncionarioSimplificadoSelecionado.Codigo;
				Funcionario funcionario = this.funcionarioTextBox.FuncionarioBiz.Existe(codigo, false);
				if (funcionario != null)
				{
					this.registroAtual = this.funcionarioTextBox.FuncionarioSimplificadoSelecionado.Codigo;
					this.Editor.EditaRegistros(new object[] { funcionario }, false);
				}
			}
		}

		/// <summary>
		/// Picking the tree root reloads every record.
		/// </summary>
		private void departamentoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			AtualizaGridAdicionais();
		}
		#endregion
	}
}
