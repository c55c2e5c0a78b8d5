namespace FPTributo
{
    partial class TributoUserControl
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelTributo;
        private TributoRegistroEditor editor;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.Label acaoLabel;
        private WK.Windows.Forms.WKSplitter wkSplitter;
        public TributosGrid wkGrid;
        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private WK.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label codigoLabel;
        private WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private System.Windows.Forms.Label competenciaLabel;
        private WK.Windows.Forms.Validators.CustomValidator tributoCustomValidator;
        private WK.Windows.Forms.WKToolTipLabel matrizDescricaoLabel;
        private System.Windows.Forms.Label filialLabel;
        private WK.Radar.Windows.FilialTextBox matrizTextBox;
        private System.Windows.Forms.Panel panelPrincipal;
        private WK.Windows.Forms.WKTabControl tributosTabControl;
        private System.Windows.Forms.TabPage totalTabPage;
        private System.Windows.Forms.TabPage irrfTabPage;
        private System.Windows.Forms.TabPage pisTabPage;
        private System.Windows.Forms.CheckBox gerarRateioCentroCustoCheckBox;
        private TributosConsolidadosGrid totalTributosGrid;
        private WK.Radar.Folha.Windows.Relatorios.FiltroDARFUserControl filtroIRRFUserControl;
        private WK.Radar.Folha.Windows.Relatorios.FiltroDARFUserControl filtroPISUserControl;
        private WK.Radar.Folha.Windows.Relatorios.FiltroDARFUserControl filtroCPRBUserControl;
        private System.Windows.Forms.TabPage inssTabPage;
        private WK.Radar.Folha.Windows.Relatorios.FiltroGPSUserControl filtroINSSUserControl;
        private WK.Radar.Folha.Windows.Relatorios.FiltroFGTSUserControl filtroFGTSUserControl;
        private WK.Radar.Folha.Windows.Relatorios.FiltroFGTSUserControl filtroFGTSRescisaoUserControl;
        private System.Windows.Forms.TabPage fgtsTabPage;
        private System.Windows.Forms.TabPage cprbTabPage;
        private System.Windows.Forms.TabPage fgtsRescisorioTabPage;
        private System.Windows.Forms.Label empresaLabel;
        private WK.Radar.Windows.EmpresaComboBox empresaComboBox;
        private WK.Windows.Forms.WKToolTipLabel empresaDescricaoLabel;

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TributoUserControl));
            this.panelTributo = new System.Windows.Forms.Panel();
            this.gerarRateioCentroCustoCheckBox = new System.Windows.Forms.CheckBox();
            this.tributosTabControl = new WK.Windows.Forms.WKTabControl();
            this.totalTabPage = new System.Windows.Forms.TabPage();
            this.totalTributosGrid = new FPTributo.TributosConsolidadosGrid();
            this.inssTabPage = new System.Windows.Forms.TabPage();
            this.filtroINSSUserControl = new WK.Radar.Folha.Windows.Relatorios.FiltroGPSUserControl();
            this.irrfTabPage = new System.Windows.Forms.TabPage();
            this.pisTabPage = new System.Windows.Forms.TabPage();
            this.filtroIRRFUserControl = new WK.Radar.Folha.Windows.Relatorios.FiltroDARFUserControl();
            this.filtroPISUserControl = new WK.Radar.Folha.Windows.Relatorios.FiltroDARFUserControl();
            this.fgtsTabPage = new System.Windows.Forms.TabPage();
            this.filtroFGTSUserControl = new WK.Radar.Folha.Windows.Relatorios.FiltroFGTSUserControl();
            this.filtroFGTSRescisaoUserControl = new WK.Radar.Folha.Windows.Relatorios.FiltroFGTSUserControl();
            this.cprbTabPage = new System.Windows.Forms.TabPage();
            this.filtroCPRBUserControl = new WK.Radar.Folha.Windows.Relatorios.FiltroDARFUserControl();
            this.matrizDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.filialLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.empresaLabel = new System.Windows.Forms.Label();
            this.empresaComboBox = new WK.Radar.Windows.EmpresaComboBox();
            this.empresaDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.competenciaLabel = new System.Windows.Forms.Label();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.matrizTextBox = new WK.Radar.Windows.FilialTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tributoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.wkGrid = new FPTributo.TributosGrid();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.fgtsRescisorioTabPage = new System.Windows.Forms.TabPage();
            this.panelTributo.SuspendLayout();
            this.tributosTabControl.SuspendLayout();
            this.totalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalTributosGrid)).BeginInit();
            this.inssTabPage.SuspendLayout();
            this.irrfTabPage.SuspendLayout();
            this.fgtsTabPage.SuspendLayout();
            this.cprbTabPage.SuspendLayout();
            this.pisTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTributo
            // 
            this.panelTributo.AutoScroll = true;
            this.panelTributo.Controls.Add(this.gerarRateioCentroCustoCheckBox);
            this.panelTributo.Controls.Add(this.tributosTabControl);
            this.panelTributo.Controls.Add(this.matrizDescricaoLabel);
            this.panelTributo.Controls.Add(this.filialLabel);
            this.panelTributo.Controls.Add(this.codigoTextBox);
            this.panelTributo.Controls.Add(this.codigoLabel);
            this.panelTributo.Controls.Add(this.competenciaTextBox);
            this.panelTributo.Controls.Add(this.competenciaLabel);
            this.panelTributo.Controls.Add(this.empresaLabel);
            this.panelTributo.Controls.Add(this.empresaComboBox);
            this.panelTributo.Controls.Add(this.empresaDescricaoLabel);
            this.panelTributo.Controls.Add(this.acaoLabel);
            this.panelTributo.Controls.Add(this.matrizTextBox);
            this.panelTributo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTributo.Location = new System.Drawing.Point(0, 0);
            this.panelTributo.Name = "panelTributo";
            this.panelTributo.Size = new System.Drawing.Size(619, 446);
            this.panelTributo.TabIndex = 0;
            // 
            // gerarRateioCentroCustoCheckBox
            // 
            this.gerarRateioCentroCustoCheckBox.AutoSize = true;
            this.gerarRateioCentroCustoCheckBox.Enabled = false;
            this.gerarRateioCentroCustoCheckBox.Location = new System.Drawing.Point(15, 158);
            this.gerarRateioCentroCustoCheckBox.Name = "gerarRateioCentroCustoCheckBox";
            this.gerarRateioCentroCustoCheckBox.Size = new System.Drawing.Size(176, 17);
            this.gerarRateioCentroCustoCheckBox.TabIndex = 11;
            this.gerarRateioCentroCustoCheckBox.Text = "Gerar rateio por centro de custo";
            this.gerarRateioCentroCustoCheckBox.UseVisualStyleBackColor = true;
            // 
            // tributosTabControl
            // 
            this.tributosTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tributosTabControl.Controls.Add(this.totalTabPage);
            this.tributosTabControl.Controls.Add(this.inssTabPage);
            this.tributosTabControl.Controls.Add(this.irrfTabPage);
            this.tributosTabControl.Controls.Add(this.fgtsTabPage);
            this.tributosTabControl.Controls.Add(this.fgtsRescisorioTabPage);
            this.tributosTabControl.Controls.Add(this.cprbTabPage);
            this.tributosTabControl.Controls.Add(this.pisTabPage);
            this.tributosTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tributosTabControl.Location = new System.Drawing.Point(3, 182);
            this.tributosTabControl.Name = "tributosTabControl";
            this.tributosTabControl.SelectedIndex = 0;
            this.tributosTabControl.Size = new System.Drawing.Size(613, 261);
            this.tributosTabControl.TabIndex = 12;
            this.tributosTabControl.SelectedIndexChanged += new System.EventHandler(this.tributosTabControl_SelectedIndexChanged);
            // 
            // totalTabPage
            // 
            this.totalTabPage.Controls.Add(this.totalTributosGrid);
            this.totalTabPage.Location = new System.Drawing.Point(4, 22);
            this.totalTabPage.Name = "totalTabPage";
            this.totalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.totalTabPage.Size = new System.Drawing.Size(605, 235);
            this.totalTabPage.TabIndex = 0;
            this.totalTabPage.Text = "Total Tributos";
            this.totalTabPage.UseVisualStyleBackColor = true;
            // 
            // totalTributosGrid
            // 
            this.totalTributosGrid.CanSort = false;
            this.totalTributosGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalTributosGrid.Location = new System.Drawing.Point(3, 3);
            this.totalTributosGrid.MultipleSelection = false;
            this.totalTributosGrid.Name = "totalTributosGrid";
            this.totalTributosGrid.Size = new System.Drawing.Size(599, 229);
            this.totalTributosGrid.TabIndex = 0;
            // 
            // inssTabPage
            // 
            this.inssTabPage.Controls.Add(this.filtroINSSUserControl);
            this.inssTabPage.Location = new System.Drawing.Point(4, 22);
            this.inssTabPage.Name = "inssTabPage";
            this.inssTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.inssTabPage.Size = new System.Drawing.Size(605, 238);
            this.inssTabPage.TabIndex = 2;
            this.inssTabPage.Text = "INSS";
            this.inssTabPage.UseVisualStyleBackColor = true;
            // 
            // filtroINSSUserControl
            // 
            this.filtroINSSUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtroINSSUserControl.Location = new System.Drawing.Point(3, 3);
            this.filtroINSSUserControl.Name = "filtroINSSUserControl";
            this.filtroINSSUserControl.PermitirExclusao = true;
            this.filtroINSSUserControl.ExibirGerarInfoCC = false;
            this.filtroINSSUserControl.SelecaoMultipla = false;
            this.filtroINSSUserControl.Size = new System.Drawing.Size(599, 207);
            this.filtroINSSUserControl.TabIndex = 0;
            // 
            // irrfTabPage
            // 
            this.irrfTabPage.Controls.Add(this.filtroIRRFUserControl);
            this.irrfTabPage.Location = new System.Drawing.Point(4, 22);
            this.irrfTabPage.Name = "irrfTabPage";
            this.irrfTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.irrfTabPage.Size = new System.Drawing.Size(605, 238);
            this.irrfTabPage.TabIndex = 1;
            this.irrfTabPage.Text = "IRRF";
            this.irrfTabPage.UseVisualStyleBackColor = true;
            // 
            // pisTabPage
            // 
            this.pisTabPage.Controls.Add(this.filtroPISUserControl);
            this.pisTabPage.Location = new System.Drawing.Point(4, 22);
            this.pisTabPage.Name = "pisTabPage";
            this.pisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pisTabPage.Size = new System.Drawing.Size(605, 238);
            this.pisTabPage.TabIndex = 5;
            this.pisTabPage.Text = "PIS s/ Folha";
            this.pisTabPage.UseVisualStyleBackColor = true;
            // 
            // filtroIRRFUserControl
            // 
            this.filtroIRRFUserControl.DesconsiderarDarfDCTFWeb = false;
            this.filtroIRRFUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtroIRRFUserControl.ExibirPainelDARF = false;
            this.filtroIRRFUserControl.Location = new System.Drawing.Point(3, 3);
            this.filtroIRRFUserControl.Name = "filtroIRRFUserControl";
            this.filtroIRRFUserControl.Size = new System.Drawing.Size(599, 232);
            this.filtroIRRFUserControl.TabIndex = 19;
            // 
            // filtroPISUserControl
            // 
            this.filtroPISUserControl.DesconsiderarDarfDCTFWeb = false;
            this.filtroPISUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtroPISUserControl.ExibirPainelDARF = false;
            this.filtroPISUserControl.Location = new System.Drawing.Point(3, 3);
            this.filtroPISUserControl.Name = "filtroPISUserControl";
            this.filtroPISUserControl.Size = new System.Drawing.Size(599, 232);
            this.filtroPISUserControl.TabIndex = 19;
            // 
            // fgtsTabPage
            // 
            this.fgtsTabPage.Controls.Add(this.filtroFGTSUserControl);
            this.fgtsTabPage.Location = new System.Drawing.Point(4, 22);
            this.fgtsTabPage.Name = "fgtsTabPage";
            this.fgtsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.fgtsTabPage.Size = new System.Drawing.Size(605, 238);
            this.fgtsTabPage.TabIndex = 3;
            this.fgtsTabPage.Text = "FGTS";
            this.fgtsTabPage.UseVisualStyleBackColor = true;
            // 
            // filtroFGTSUserControl
            // 
            this.filtroFGTSUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtroFGTSUserControl.Location = new System.Drawing.Point(3, 3);
            this.filtroFGTSUserControl.Name = "filtroFGTSUserControl";
            this.filtroFGTSUserControl.PermitirExclusao = true;
            this.filtroFGTSUserControl.SelecaoMultipla = false;
            this.filtroFGTSUserControl.Size = new System.Drawing.Size(599, 207);
            this.filtroFGTSUserControl.TabIndex = 19;
            // 
            // filtroFGTSRescisaoUserControl
            // 
            this.filtroFGTSRescisaoUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtroFGTSRescisaoUserControl.Location = new System.Drawing.Point(3, 3);
            this.filtroFGTSRescisaoUserControl.Name = "filtroFGTSRescisaoUserControl";
            this.filtroFGTSRescisaoUserControl.PermitirExclusao = true;
            this.filtroFGTSRescisaoUserControl.SelecaoMultipla = false;
            this.filtroFGTSRescisaoUserControl.Size = new System.Drawing.Size(599, 207);
            this.filtroFGTSRescisaoUserControl.TabIndex = 19;
            // 
            // cprbTabPage
            // 
            this.cprbTabPage.Controls.Add(this.filtroCPRBUserControl);
            this.cprbTabPage.Location = new System.Drawing.Point(4, 22);
            this.cprbTabPage.Name = "cprbTabPage";
            this.cprbTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.cprbTabPage.Size = new System.Drawing.Size(605, 238);
            this.cprbTabPage.TabIndex = 4;
            this.cprbTabPage.Text = "CPRB";
            this.cprbTabPage.UseVisualStyleBackColor = true;
            // 
            // filtroCPRBUserControl
            // 
            this.filtroCPRBUserControl.DesconsiderarDarfDCTFWeb = false;
            this.filtroCPRBUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filtroCPRBUserControl.ExibirPainelDARF = false;
            this.filtroCPRBUserControl.Location = new System.Drawing.Point(3, 3);
            this.filtroCPRBUserControl.Name = "filtroCPRBUserControl";
            this.filtroCPRBUserControl.Size = new System.Drawing.Size(599, 232);
            this.filtroCPRBUserControl.TabIndex = 19;
            // 
            // matrizDescricaoLabel
            // 
            this.matrizDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.matrizDescricaoLabel.Location = new System.Drawing.Point(197, 128);
            this.matrizDescricaoLabel.Name = "matrizDescricaoLabel";
            this.matrizDescricaoLabel.Size = new System.Drawing.Size(407, 13);
            this.matrizDescricaoLabel.TabIndex = 10;
            // 
            // filialLabel
            // 
            this.filialLabel.AutoSize = true;
            this.filialLabel.Location = new System.Drawing.Point(10, 128);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(38, 13);
            this.filialLabel.TabIndex = 8;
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
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Inteiro;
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
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(103, 67);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.ReadOnly = true;
            this.competenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.competenciaTextBox.TabIndex = 4;
            this.competenciaTextBox.TabStop = false;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // competenciaLabel
            // 
            this.competenciaLabel.AutoSize = true;
            this.competenciaLabel.Location = new System.Drawing.Point(10, 74);
            this.competenciaLabel.Name = "competenciaLabel";
            this.competenciaLabel.Size = new System.Drawing.Size(72, 13);
            this.competenciaLabel.TabIndex = 3;
            this.competenciaLabel.Text = "Competência:";
            // 
            // acaoLabel
            // 
            this.acaoLabel.Location = new System.Drawing.Point(6, 15);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // empresaLabel
            // 
            this.empresaLabel.AutoSize = true;
            this.empresaLabel.Location = new System.Drawing.Point(10, 101);
            this.empresaLabel.Name = "empresaLabel";
            this.empresaLabel.Size = new System.Drawing.Size(51, 13);
            this.empresaLabel.TabIndex = 5;
            this.empresaLabel.Text = "Empresa:";
            // 
            // empresaComboBox
            // 
            this.empresaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.empresaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.empresaComboBox.ConsiderarApenasBiro = true;
            this.empresaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empresaComboBox.FormattingEnabled = true;
            this.empresaComboBox.Location = new System.Drawing.Point(103, 94);
            this.empresaComboBox.MostrarEmpresaAtual = true;
            this.empresaComboBox.Name = "empresaComboBox";
            this.empresaComboBox.Size = new System.Drawing.Size(180, 21);
            this.empresaComboBox.TabIndex = 6;
            this.empresaComboBox.Enabled = false;
            this.empresaComboBox.SelectedIndexChanged += new System.EventHandler(this.empresaComboBox_SelectedIndexChanged);
            // 
            // empresaDescricaoLabel
            // 
            this.empresaDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.empresaDescricaoLabel.Location = new System.Drawing.Point(290, 101);
            this.empresaDescricaoLabel.Name = "empresaDescricaoLabel";
            this.empresaDescricaoLabel.Size = new System.Drawing.Size(618, 13);
            this.empresaDescricaoLabel.TabIndex = 7;
            // 
            // matrizTextBox
            // 
            this.matrizTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.matrizTextBox.DescricaoLabel = this.matrizDescricaoLabel;
            this.matrizTextBox.GeneroMasculino = false;
            this.matrizTextBox.Location = new System.Drawing.Point(103, 121);
            this.matrizTextBox.Name = "matrizTextBox";
            this.matrizTextBox.ReadOnly = true;
            this.matrizTextBox.Size = new System.Drawing.Size(88, 20);
            this.matrizTextBox.TabIndex = 9;
            this.matrizTextBox.TabStop = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tributoCustomValidator});
            // 
            // tributoCustomValidator
            // 
            this.tributoCustomValidator.ControlToValidate = null;
            this.tributoCustomValidator.CustomMessage = false;
            this.tributoCustomValidator.Enabled = true;
            this.tributoCustomValidator.ErrorMessage = null;
            this.tributoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tributoCustomValidator_CustomValidation);
            // 
            // wkSplitter
            // 
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 172);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(623, 3);
            this.wkSplitter.TabIndex = 0;
            this.wkSplitter.TabStop = false;
            // 
            // wkGrid
            // 
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(623, 172);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(538, 7);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 1;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Enabled = false;
            this.okButton.Location = new System.Drawing.Point(457, 7);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.cancelarButton);
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 446);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(619, 33);
            this.buttonsPanel.TabIndex = 0;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelPrincipal.Controls.Add(this.panelTributo);
            this.panelPrincipal.Controls.Add(this.buttonsPanel);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 175);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(623, 483);
            this.panelPrincipal.TabIndex = 1;
            // 
            // fgtsRescisorioTabPage
            // 
            this.fgtsRescisorioTabPage.Controls.Add(this.filtroFGTSRescisaoUserControl);
            this.fgtsRescisorioTabPage.Location = new System.Drawing.Point(4, 22);
            this.fgtsRescisorioTabPage.Name = "fgtsRescisorioTabPage";
            this.fgtsRescisorioTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.fgtsRescisorioTabPage.Size = new System.Drawing.Size(605, 238);
            this.fgtsRescisorioTabPage.TabIndex = 5;
            this.fgtsRescisorioTabPage.Text = "FGTS Rescisório";
            this.fgtsRescisorioTabPage.UseVisualStyleBackColor = true;
            // 
            // TributoUserControl
            // 
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGrid);
            this.Name = "TributoUserControl";
            this.Size = new System.Drawing.Size(623, 658);
            this.panelTributo.ResumeLayout(false);
            this.panelTributo.PerformLayout();
            this.tributosTabControl.ResumeLayout(false);
            this.totalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.totalTributosGrid)).EndInit();
            this.inssTabPage.ResumeLayout(false);
            this.irrfTabPage.ResumeLayout(false);
            this.fgtsTabPage.ResumeLayout(false);
            this.cprbTabPage.ResumeLayout(false);
            this.pisTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
