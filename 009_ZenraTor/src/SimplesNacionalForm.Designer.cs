namespace ZenraTor
{
    partial class SimplesNacionalForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Forms

        /// <summary>
        /// Dados da empresa à esquerda, botões de comando à direita e o navegador abaixo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Campos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Informacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtContinuar = new System.Windows.Forms.Button();
            this.BtVoltar = new System.Windows.Forms.Button();
            this.BtCalcular = new System.Windows.Forms.Button();
            this.BtSalvar = new System.Windows.Forms.Button();
            this.BtVisualizarApuracao = new System.Windows.Forms.Button();
            this.BtTransmitir = new System.Windows.Forms.Button();
            this.BtExtrato = new System.Windows.Forms.Button();
            this.BtImprimir = new System.Windows.Forms.Button();
            this.BtGerarDAS = new System.Windows.Forms.Button();
            this.BtConsolidarOutraData = new System.Windows.Forms.Button();
            this.BtOk = new System.Windows.Forms.Button();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.BtSair = new System.Windows.Forms.Button();
            this.MyWebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyWebView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 136);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Empresa";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Campos,
            this.Informacoes});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.TabIndex = 0;
            // 
            // Campos
            // 
            this.Campos.HeaderText = "Campos";
            this.Campos.Name = "Campos";
            this.Campos.ReadOnly = true;
            this.Campos.Width = 140;
            // 
            // Informacoes
            // 
            this.Informacoes.HeaderText = "Informações";
            this.Informacoes.Name = "Informacoes";
            this.Informacoes.ReadOnly = true;
            this.Informacoes.Width = 300;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtContinuar);
            this.groupBox2.Controls.Add(this.BtVoltar);
            this.groupBox2.Controls.Add(this.BtCalcular);
            this.groupBox2.Controls.Add(this.BtSalvar);
            this.groupBox2.Controls.Add(this.BtVisualizarApuracao);
            this.groupBox2.Controls.Add(this.BtTransmitir);
            this.groupBox2.Controls.Add(this.BtExtrato);
            this.groupBox2.Controls.Add(this.BtImprimir);
            this.groupBox2.Controls.Add(this.BtGerarDAS);
            this.groupBox2.Controls.Add(this.BtConsolidarOutraData);
            this.groupBox2.Controls.Add(this.BtOk);
            this.groupBox2.Controls.Add(this.BtCancelar);
            this.groupBox2.Controls.Add(this.BtSair);
            this.groupBox2.Location = new System.Drawing.Point(490, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(820, 136);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Comandos";
            // 
            // Botões: duas linhas de sete
            // 
            this.ConfiguraBotao(this.BtContinuar, "BtContinuar", "Continuar", 0, 0, this.BtContinuar_Click);
            this.ConfiguraBotao(this.BtVoltar, "BtVoltar", "Voltar", 1, 0, this.BtVoltar_Click);
            this.ConfiguraBotao(this.BtCalcular, "BtCalcular", "Calcular", 2, 0, this.BtCalcular_Click);
            this.ConfiguraBotao(this.BtSalvar, "BtSalvar", "Salvar", 3, 0, this.BtSalvar_Click);
            this.ConfiguraBotao(this.BtVisualizarApuracao, "BtVisualizarApuracao", "Visualizar Apuração", 4, 0, this.BtVisualizarApuracao_Click);
            this.ConfiguraBotao(this.BtTransmitir, "BtTransmitir", "Transmitir", 5, 0, this.BtTransmitir_Click);
            this.ConfiguraBotao(this.BtExtrato, "BtExtrato", "Extrato", 6, 0, this.BtExtrato_Click);
            this.ConfiguraBotao(this.BtImprimir, "BtImprimir", "Imprimir", 0, 1, this.BtImprimir_Click);
            this.ConfiguraBotao(this.BtGerarDAS, "BtGerarDAS", "Gerar DAS", 1, 1, this.BtGerarDAS_Click);
            this.ConfiguraBotao(this.BtConsolidarOutraData, "BtConsolidarOutraData", "Consolidar p/ outra data", 2, 1, this.BtConsolidarOutraData_Click);
            this.ConfiguraBotao(this.BtOk, "BtOk", "OK", 3, 1, this.BtOk_Click);
            this.ConfiguraBotao(this.BtCancelar, "BtCancelar", "Cancelar", 4, 1, this.BtCancelar_Click);
            this.ConfiguraBotao(this.BtSair, "BtSair", "Sair", 6, 1, this.BtSair_Click);
            // 
            // MyWebView
            // 
            this.MyWebView.AllowExternalDrop = true;
            this.MyWebView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyWebView.CreationProperties = null;
            this.MyWebView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.MyWebView.Location = new System.Drawing.Point(12, 148);
            this.MyWebView.Name = "MyWebView";
            this.MyWebView.Size = new System.Drawing.Size(1298, 600);
            this.MyWebView.TabIndex = 2;
            this.MyWebView.ZoomFactor = 1D;
            this.MyWebView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.NavegacaoCompleta);
            // 
            // SimplesNacionalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 758);
            this.Controls.Add(this.MyWebView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SimplesNacionalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = this.m_OpGeracao == eOPCAO_GERACAO.DEFIS ? "Simples Nacional - DEFIS" : "Simples Nacional - PGDAS-D";
            this.Load += new System.EventHandler(this.FormLoad);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MyWebView)).EndInit();
            this.ResumeLayout(false);
        }

        private void ConfiguraBotao(System.Windows.Forms.Button botao, string nome, string texto, int coluna, int linha, System.EventHandler clique)
        {
            botao.Location = new System.Drawing.Point(8 + coluna * 115, 22 + linha * 52);
            botao.Name = nome;
            botao.Size = new System.Drawing.Size(110, 44);
            botao.Text = texto;
            botao.UseVisualStyleBackColor = true;
            botao.Click += clique;
        }

        #endregion
    }
}
