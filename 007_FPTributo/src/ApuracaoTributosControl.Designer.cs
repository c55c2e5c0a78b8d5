namespace FPTributo
{
    partial class ApuracaoTributosControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tipoTributoComboBox = new WK.Radar.Folha.Windows.TipoTributoCheckableComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new WK.Radar.Windows.TipoMotivoComplementarComboBox();
            this.motivoLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataEmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.listarRateioCheckBox = new System.Windows.Forms.CheckBox();
            this.retencaoNFCheckBox = new System.Windows.Forms.CheckBox();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.referenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tributoIndividualComboBox = new WK.Radar.Folha.Windows.TipoTributoCheckableComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.referenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tipoTributoComboBox
            // 
            this.tipoTributoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTributoComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.tipoTributoComboBox.Filtro = new string[] { "(Nenhum)" };
            this.tipoTributoComboBox.Location = new System.Drawing.Point(121, 36);
            this.tipoTributoComboBox.MostraValoresConcatenados = false;
            this.tipoTributoComboBox.Name = "tipoTributoComboBox";
            this.tipoTributoComboBox.OrdenacaoAlfabetica = false;
            this.tipoTributoComboBox.RazaoTamanho = 1;
            this.tipoTributoComboBox.ReadOnly = true;
            this.tipoTributoComboBox.Size = new System.Drawing.Size(272, 20);
            this.tipoTributoComboBox.TabIndex = 3;
            this.tipoTributoComboBox.Text = "(Nenhum)";
            this.tipoTributoComboBox.SelectedValueChanged += new System.EventHandler(this.tipoTributoComboBox_SelectedValueChanged);
            this.tipoTributoComboBox.Validated += new System.EventHandler(this.tipoTributoComboBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tipo de tributo:";
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(5, 121);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 8;
            this.referenciaLabel.Text = "Referência:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(121, 88);
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.OcultarComplementos13Salario = false;
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(272, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 7;
            this.tipoMotivoComplementarComboBox.TipoFolha = WK.Radar.Objetos.TipoFolha.Tributos;
            this.tipoMotivoComplementarComboBox.SelectedValueChanged += new System.EventHandler(this.tipoMotivoComplementarComboBox_SelectedValueChanged);
            // 
            // motivoLabel
            // 
            this.motivoLabel.AutoSize = true;
            this.motivoLabel.Location = new System.Drawing.Point(5, 95);
            this.motivoLabel.Name = "motivoLabel";
            this.motivoLabel.Size = new System.Drawing.Size(77, 13);
            this.motivoLabel.TabIndex = 6;
            this.motivoLabel.Text = "Complementar:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Emissão:";
            // 
            // dataEmissaoTextBox
            // 
            this.dataEmissaoTextBox.Location = new System.Drawing.Point(121, 140);
            this.dataEmissaoTextBox.Name = "dataEmissaoTextBox";
            this.dataEmissaoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataEmissaoTextBox.TabIndex = 13;
            this.dataEmissaoTextBox.Text = "00/00/0000";
            // 
            // listarRateioCheckBox
            // 
            this.listarRateioCheckBox.AutoSize = true;
            this.listarRateioCheckBox.Location = new System.Drawing.Point(5, 222);
            this.listarRateioCheckBox.Name = "listarRateioCheckBox";
            this.listarRateioCheckBox.Size = new System.Drawing.Size(184, 17);
            this.listarRateioCheckBox.TabIndex = 17;
            this.listarRateioCheckBox.Text = "Efetuar rateio por centro de custo";
            this.listarRateioCheckBox.UseVisualStyleBackColor = true;
            // 
            // retencaoNFCheckBox
            // 
            this.retencaoNFCheckBox.AutoSize = true;
            this.retencaoNFCheckBox.Location = new System.Drawing.Point(5, 199);
            this.retencaoNFCheckBox.Name = "retencaoNFCheckBox";
            this.retencaoNFCheckBox.Size = new System.Drawing.Size(113, 17);
            this.retencaoNFCheckBox.TabIndex = 16;
            this.retencaoNFCheckBox.Text = "Listar retenção NF";
            this.retencaoNFCheckBox.UseVisualStyleBackColor = true;
            // 
            // dataPagamentoTextBox
            // 
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(121, 166);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataPagamentoTextBox.TabIndex = 15;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 173);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Pagamento:";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(121, 10);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(80, 20);
            this.competenciaTextBox.TabIndex = 1;
            this.competenciaTextBox.Text = "00/0000";
            this.competenciaTextBox.Validated += new System.EventHandler(this.competenciaTextBox_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Competência:";
            // 
            // referenciaInicialTextBox
            // 
            this.referenciaInicialTextBox.Enabled = false;
            this.referenciaInicialTextBox.Location = new System.Drawing.Point(121, 114);
            this.referenciaInicialTextBox.Name = "referenciaInicialTextBox";
            this.referenciaInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.referenciaInicialTextBox.TabIndex = 9;
            this.referenciaInicialTextBox.Validated += new System.EventHandler(this.referenciaInicialTextBox_Validated);
            // 
            // tributoIndividualComboBox
            // 
            this.tributoIndividualComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tributoIndividualComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.tributoIndividualComboBox.Filtro = new string[] { "(Nenhum)" };
            this.tributoIndividualComboBox.Location = new System.Drawing.Point(121, 62);
            this.tributoIndividualComboBox.MostraValoresConcatenados = false;
            this.tributoIndividualComboBox.Name = "tributoIndividualComboBox";
            this.tributoIndividualComboBox.OrdenacaoAlfabetica = false;
            this.tributoIndividualComboBox.RazaoTamanho = 1;
            this.tributoIndividualComboBox.ReadOnly = true;
            this.tributoIndividualComboBox.Size = new System.Drawing.Size(272, 20);
            this.tributoIndividualComboBox.TabIndex = 5;
            this.tributoIndividualComboBox.Text = "(Nenhum)";
            this.tributoIndividualComboBox.SelectedValueChanged += new System.EventHandler(this.tipoTributoComboBox_SelectedValueChanged);
            this.tributoIndividualComboBox.Validated += new System.EventHandler(this.tipoTributoComboBox_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Tributo individual:";
            // 
            // referenciaFinalTextBox
            // 
            this.referenciaFinalTextBox.Enabled = false;
            this.referenciaFinalTextBox.Location = new System.Drawing.Point(223, 114);
            this.referenciaFinalTextBox.Name = "referenciaFinalTextBox";
            this.referenciaFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.referenciaFinalTextBox.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "a";
            // 
            // ApuracaoTributosControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.referenciaFinalTextBox);
            this.Controls.Add(this.tributoIndividualComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tipoTributoComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.motivoLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataEmissaoTextBox);
            this.Controls.Add(this.listarRateioCheckBox);
            this.Controls.Add(this.dataPagamentoTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.competenciaTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.referenciaInicialTextBox);
            this.Controls.Add(this.retencaoNFCheckBox);
            this.Name = "ApuracaoTributosControl";
            this.Size = new System.Drawing.Size(485, 244);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WK.Radar.Folha.Windows.TipoTributoCheckableComboBox tipoTributoComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label referenciaLabel;
        private WK.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label motivoLabel;
        private System.Windows.Forms.Label label5;
        private WK.Windows.Forms.DataTextBox dataEmissaoTextBox;
        private System.Windows.Forms.CheckBox listarRateioCheckBox;
        private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
        private System.Windows.Forms.Label label3;
        private WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.CompetenciaTextBox referenciaInicialTextBox;
        private WK.Radar.Folha.Windows.TipoTributoCheckableComboBox tributoIndividualComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox retencaoNFCheckBox;
        private WK.Windows.Forms.CompetenciaTextBox referenciaFinalTextBox;
        private System.Windows.Forms.Label label6;
    }
}
