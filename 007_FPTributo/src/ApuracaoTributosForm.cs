/*
 * Collects a tax-calculation filter and a selection of employees and third parties, then generates
 * taxes either for the current company or for each selected company. The OK handler validates the
 * filter and fills the shared filter object per company. It then checks whether existing financial
 * movements with individual taxes could be duplicated and calls TributoBiz.GeraTributos.
 * Successful runs are written to RadarLog, and the occurrences gathered across companies are shown
 * in one window at the end. The TributoBiz instance is created lazily and disposed with the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Internal;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Integracao.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPTributo
{
	public class ApuracaoTributosForm : RadarDataForm
	{
		private TributoBiz tributoBiz;
		private IContainer components;
		private WKTabControl filtroTabControl;
		private TabPage filtroTabPage;
		private ApuracaoTributosControl apuracaoTributosControl;
		private TabPage selecaoTabPage;
		private SelecaoFuncionariosETerceirosControl selecaoFuncionariosETerceirosControl;
		private Button cancelarButton;
		private Button okButton;

		private TributoBiz TributoBiz
		{
			// Created on first use for the current company; in the multi-company loop the target
			// company is passed to GeraTributos on each call.
			get { return tributoBiz ?? (tributoBiz = new TributoBiz(RadarInstance.EmpresaAtual)); }
		}

		public ApuracaoTributosForm(Tributo tributo)
		{
			InitializeComponent();
			// Must run after InitializeComponent, which is what creates apuracaoTributosControl.
			apuracaoTributosControl.SetTributo(tributo);
		}
		
		/// <summary>
		/// Wired to the Shown event in InitializeComponent.
		/// </summary>
		public void OnShown(object sender, EventArgs e)
		{
			SetFocusInPrimeiroControle();
		}

		private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
		{
			// Each column gives a header, a width in pixels and the occurrence property it binds
			// to.
			var m = new WKGridColumnCollection(new []
			{
				new WKGridColumn("Empresa", 100, "Empresa"),
				new WKGridColumn("Descrição", 180, "Message"),
				new WKGridColumn("Detalhe", 350, "DetalheMessage"),
			});

			OcorrenciaForm.MostraOcorrencias(ocorrencias, m, this, "");
		}

		/// <summary>
		/// With GerarDCTFWeb on, returns the DCTFWeb type of the first tax type in the sequence
		/// that maps to something other than Nenhum. If none maps, or the flag is off, it falls
		/// back to CentroCusto, but only when movement is consolidated and cost-centre
		/// apportionment is requested. Example: GerarDCTFWeb off, MovimentoConsolidado on,
		/// GerarRateioCC on gives CentroCusto.
		/// </summary>
		internal static TipoDCTFWeb ObtemTipoDCTFWeb(PropriedadesFolha propriedades, TributoApuracao filtro, System.Collections.Generic.IEnumerable<TipoTributo> tipos)
		{
			if (propriedades.GerarDCTFWeb)
			{
				foreach (var tipo in tipos)
				{
					var x = Tributo.GetTipoDCTFWeb(tipo);
					if (x != TipoDCTFWeb.Nenhum) return x;
				}
			}

			if (propriedades.MovimentoConsolidado && filtro.GerarRateioCC) return TipoDCTFWeb.CentroCusto;
			return TipoDCTFWeb.Nenhum;
		}

		private bool FiltroValido()
		{
			return apuracaoTributosControl.ControleValido;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Returns false only when a single-company run finds existing DARF, GPS or FGTS
			// records with no DCTFWeb type and the user answers No. A result of Nenhum skips every
			// check and returns true. The context is disposed before returning.
			bool VerificaDuplicidadeMovimentos(AbreEmpresaResult empresa, TributoApuracao filtro, OcorrenciaCollection ocorrencias)
			{
				using (var contexto = new InternalFazTributacaoBiz.ContextoTributos(empresa))
				{
					var propriedades = contexto.TributoBiz.LePropriedadesFolha();
					// Splits the flags enum into its individual tax types and drops Nenhum before
					// resolving the DCTFWeb type.
					var tipoDCTF = ObtemTipoDCTFWeb(propriedades, filtro, from t in EnumHelper.GetFlags(filtro.Tipo).Cast<TipoTributo>() where t != TipoTributo.Nenhum select t);
					switch (tipoDCTF)
					{
						case TipoDCTFWeb.RendimentosPagos:
							if (contexto.GetDARFs(filtro).Any(d => d.TipoDCTFWeb == TipoDCTFWeb.Nenhum))
							{
								return DeveGerarTributos(empresa, ocorrencias);
							}
							if (contexto.GetGPSs(filtro).Any(g => g.TipoDCTFWeb == TipoDCTFWeb.Nenhum))
							{
								return DeveGerarTributos(empresa, ocorrencias);
							}
							break;
						// Unlike RendimentosPagos, these types also check FGTS records.
						case TipoDCTFWeb.CentroCusto:
						case TipoDCTFWeb.Remuneracao:
						if (contexto.GetDARFs(filtro).Any(d => d.TipoDCTFWeb == TipoDCTFWeb.Nenhum))
						{
							return DeveGerarTributos(empresa, ocorrencias);
						}
						if (contexto.GetGPSs(filtro).Any(g => g.TipoDCTFWeb == TipoDCTFWeb.Nenhum))
						{
							return DeveGerarTributos(empresa, ocorrencias);
						}
						if (contexto.GetFGTSs(filtro).Any(f => f.TipoDCTFWeb == TipoDCTFWeb.Nenhum))
						{
							return DeveGerarTributos(empresa, ocorrencias);
						}
						break;
					}
				}
				return true;
			}

			// In single-company mode the user decides. In multi-company mode nobody is prompted:
			// the warning becomes an occurrence for that company and generation proceeds.
			bool DeveGerarTributos(AbreEmpresaResult empresa, OcorrenciaCollection ocorrencias)
			{
				if (!selecaoFuncionariosETerceirosControl.MultiEmpresa)
				{
					return (MessageBox("Já existem movimentos financeiros da competência com tributos individuais.\nA geração deste movimento pode gerar duplicidades de tributos no Radar Financeiro.\n\nDeseja continuar?",
						"Apuração de Tributos", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes);
				}
				ocorrencias.Add(new OcorrenciaEmpresaException(empresa.Empresa, "Diversos", "Já existem movimentos financeiros da competência com tributos individuais.\nA geração deste movimento pode ter gerado duplicidades de tributos no Radar Financeiro."));
				return true;
			}

			if (FiltroValido())
			{
				Cursor = Cursors.WaitCursor;
				var w = new WaitForm(this, 1);
				var ocorrencias = new OcorrenciaCollection();
				var filtro = apuracaoTributosControl.FiltroApuracao;

				try
				{
					if (selecaoFuncionariosETerceirosControl.MultiEmpresa)
					{
						foreach (var empresa in selecaoFuncionariosETerceirosControl.GetEmpresasSelecionadas())
						{
							// The same filter object is overwritten for each company; the
							// duplicity check receives a new TributoApuracao built from it.
							filtro.SetFuncionarios(selecaoFuncionariosETerceirosControl.GetFuncionariosSelecionados(empresa));
							filtro.SetTerceiros(selecaoFuncionariosETerceirosControl.GetTerceirosSelecionados(empresa));
							// Multi-company runs use every active branch of the company, while
							// single-company runs use the branches picked in the control.
							filtro.SetFiliais(empresa.FiliaisAtivas);

							if (!VerificaDuplicidadeMovimentos(empresa, new TributoApuracao(filtro), ocorrencias))
							{
								continue;
							}

							var tributo = TributoBiz.GeraTributos(empresa, filtro, w.GetRemoteEventHandler());
							ocorrencias.AddRange(tributo.Ocorrencias);

							if (tributo.Sucesso)
							{
								using (var log = new RadarLog(empresa))
								{
									var msg = FormataMensagemInclusao(tributo, filtro, apuracaoTributosControl.TributoIndividualSelecionado);
									// The log entry is keyed by the hash code of the generated tax
									// object.
									log.Inclusao(tributo.Tributo.GetHashCode(), TipoProcessoLog.ApuracaoTributos, msg);
								}
								// Set once any company succeeds; the modal form closes only after
								// this handler returns, so the occurrence window still appears
								// first.
								DialogResult = DialogResult.OK;
							}
						}
					}
					else
					{
						filtro.SetFuncionarios(selecaoFuncionariosETerceirosControl.GetFuncionariosSelecionados(RadarInstance.EmpresaAtual));
						filtro.SetTerceiros(selecaoFuncionariosETerceirosControl.GetTerceirosSelecionados(RadarInstance.EmpresaAtual));
						filtro.SetFiliais(selecaoFuncionariosETerceirosControl.FiliaisSelecionadas);

						if (VerificaDuplicidadeMovimentos(RadarInstance.EmpresaAtual, new TributoApuracao(filtro), ocorrencias))
						{
							var tributo = TributoBiz.GeraTributos(RadarInstance.EmpresaAtual, filtro, w.GetRemoteEventHandler());
							ocorrencias.AddRange(tributo.Ocorrencias);
							if (tributo.Sucesso)
							{
								using (var log = new RadarLog(RadarInstance.EmpresaAtual))
								{
									var msg = FormataMensagemInclusao(tributo, filtro, apuracaoTributosControl.TributoIndividualSelecionado);
									log.Inclusao(tributo.Tributo.GetHashCode(), TipoProcessoLog.ApuracaoTributos, msg);
								}
								DialogResult = DialogResult.OK;
							}
						}
					}
				}
				finally
				{
					// Runs even if generation throws, so the wait window is closed and the cursor
					// restored; the exception then propagates and occurrences are not shown.
					w.Close();
					Cursor = Cursors.Default;
				}

				MostraOcorrencias(ocorrencias);
			}
		}

		/// <summary>
		/// Builds the one-line audit text. It records the competence, the codes of the result's
		/// branches and the yes/no apportionment and retention flags. It adds the tax types, the
		/// complementary reason, the reference range and the dates only when set, then one entry
		/// per result value key in ascending key order. Example: branches resolving to codes 1 and
		/// 3 add " Filiais: 1, 3.".
		/// </summary>
		private string FormataMensagemInclusao(ResultadoApuracaoTributo resultado, TributoApuracao filtro, bool tributoIndividual)
		{
			var sb = new StringBuilder();
			sb.Append(string.Format("Competência: {0}.", filtro.Competencia.ParaMesAno()));

			var filialBiz = new FilialBiz(resultado.Empresa);
			sb.Append(" Filiais: " + string.Join(", ", resultado.GetFiliais().Select(id => 
			{
				var filial = filialBiz.Le(id);
				// Branch ids that FilialBiz cannot read are dropped from the list instead of
				// printing an empty code.
				if (filial == null) return null;
				return filial.Codigo.ToString();
			}).Where(x => x != null)) + ".");

			sb.Append(" Rateio CC.: " + (filtro.GerarRateioCC ? "Sim" : "Não") + ". Retenção NF.: " + (filtro.GerarRetencaoNF ? "Sim" : "Não") + ".");

			if (filtro.Tipo != TipoTributo.Nenhum)
			{
				string[] tipos = (from TipoTributo tipo in EnumHelper.GetFlags(filtro.Tipo).Cast<TipoTributo>() where tipo != TipoTributo.Nenhum select EnumHelper.GetDescricao(tipo)).ToArray();
				// The label depends on whether individual taxes were selected in the filter
				// control.
				if (tipos.Any()) sb.Append(" " + (tributoIndividual ? "Tributos individuais" : "Tipo de tributo") + ": " + string.Join(", ", tipos) + ".");
			}

			if (filtro.Motivo != TipoMotivoComplementar.Nenhum)
			{
				sb.Append(" Complementar: " + EnumHelper.GetDescricao(filtro.Motivo) + ".");
			}

			// The range is written only when both bounds are above Competencia.MinValue; a single
			// bound is omitted.
			if (filtro.ReferenciaInicial > Competencia.MinValue && filtro.ReferenciaFinal > Competencia.MinValue)
			{
				sb.Append(string.Format(" Referência: {0} a {1}.", filtro.ReferenciaInicial, filtro.ReferenciaFinal));
			}

			if (filtro.DataEmissao != DateTime.MinValue)
				sb.Append(string.Format(" Emissão: {0:dd/MM/yyyy}.", filtro.DataEmissao));

			if (filtro.DataPagamento != DateTime.MinValue)
				sb.Append(string.Format(" Pagamento: {0:dd/MM/yyyy}.", filtro.DataPagamento));

			foreach (var valor in resultado.Valores.OrderBy(x => x.Key))
			{
				sb.Append(" " + Tributo.GetLegendaApuracaoTributo(valor.Key) + ": " + string.Join(", ", valor.Value.Select(x => x.ToString())) + ".");
			}

			return sb.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Null when the property was never read, so nothing is disposed in that case.
				tributoBiz?.Dispose();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The OK button has no DialogResult of its own, so the form stays open unless the click
		/// handler sets one. Cancel skips validation and closes with Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.filtroTabControl = new WKTabControl();
			this.filtroTabPage = new TabPage();
			this.apuracaoTributosControl = new ApuracaoTributosControl();
			this.selecaoTabPage = new TabPage();
			this.selecaoFuncionariosETerceirosControl = new SelecaoFuncionariosETerceirosControl();
			this.cancelarButton = new Button();
			this.okButton = new Button();
			this.filtroTabControl.SuspendLayout();
			this.filtroTabPage.SuspendLayout();
			this.selecaoTabPage.SuspendLayout();
			((ISupportInitialize)(this.selecaoFuncionariosETerceirosControl)).BeginInit();
			this.SuspendLayout();
			// 
			// filtroTabControl
			// 
			this.filtroTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.filtroTabControl.Controls.Add(this.filtroTabPage);
			this.filtroTabControl.Controls.Add(this.selecaoTabPage);
			this.filtroTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			this.filtroTabControl.Location = new Point(0, 0);
			this.filtroTabControl.Name = "filtroTabControl";
			this.filtroTabControl.SelectedIndex = 0;
			this.filtroTabControl.Size = new Size(859, 276);
			this.filtroTabControl.TabIndex = 1;
			// 
			// filtroTabPage
			// 
			this.filtroTabPage.Controls.Add(this.apuracaoTributosControl);
			this.filtroTabPage.Location = new Point(4, 22);
			this.filtroTabPage.Name = "filtroTabPage";
			this.filtroTabPage.Padding = new Padding(3);
			this.filtroTabPage.Size = new Size(851, 250);
			this.filtroTabPage.TabIndex = 0;
			this.filtroTabPage.Text = "Filtro";
			this.filtroTabPage.UseVisualStyleBackColor = true;
			// 
			// apuracaoTributosControl
			// 
			this.apuracaoTributosControl.Dock = DockStyle.Fill;
			this.apuracaoTributosControl.Location = new Point(3, 3);
			this.apuracaoTributosControl.Name = "apuracaoTributosControl";
			this.apuracaoTributosControl.Size = new Size(845, 244);
			this.apuracaoTributosControl.TabIndex = 1;
			// 
			// selecaoTabPage
			// 
			this.selecaoTabPage.Controls.Add(this.selecaoFuncionariosETerceirosControl);
			this.selecaoTabPage.Location = new Point(4, 22);
			this.selecaoTabPage.Name = "selecaoTabPage";
			this.selecaoTabPage.Padding = new Padding(3);
			this.selecaoTabPage.Size = new Size(851, 250);
			this.selecaoTabPage.TabIndex = 1;
			this.selecaoTabPage.Text = "Seleção";
			this.selecaoTabPage.UseVisualStyleBackColor = true;
			// 
			// selecaoFuncionariosETerceirosControl
			// 
			this.selecaoFuncionariosETerceirosControl.Dock = DockStyle.Fill;
			this.selecaoFuncionariosETerceirosControl.ExibirTabTerceiros = true;
			this.selecaoFuncionariosETerceirosControl.TreeCargos = false;
			this.selecaoFuncionariosETerceirosControl.TreeEscalas = false;
			this.selecaoFuncionariosETerceirosControl.TreeSindicatos = false;
			this.selecaoFuncionariosETerceirosControl.GrupoEmpresas = false;
			this.selecaoFuncionariosETerceirosControl.HistoricoEmpregado = false;
			this.selecaoFuncionariosETerceirosControl.Location = new Point(3, 3);
			this.selecaoFuncionariosETerceirosControl.MultiEmpresa = false;
			this.selecaoFuncionariosETerceirosControl.HabilitarMultiEmpresa = true;
			this.selecaoFuncionariosETerceirosControl.Name = "selecaoFuncionariosETerceirosControl";
			this.selecaoFuncionariosETerceirosControl.Size = new Size(845, 244);
			this.selecaoFuncionariosETerceirosControl.TabIndex = 0;
			this.selecaoFuncionariosETerceirosControl.UtilizaFiltroHistorico = false;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = DialogResult.Cancel;
			this.cancelarButton.Location = new Point(779, 283);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new Size(75, 23);
			this.cancelarButton.TabIndex = 10;
			this.cancelarButton.Text = "Cancelar";
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new Point(699, 283);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			// 
			// ApuracaoTributosForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new Size(859, 311);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.filtroTabControl);
			this.HelpButton = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(600, 350);
			this.Name = "ApuracaoTributosForm";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Apuração de Tributos";
			this.Shown += new EventHandler(this.OnShown);
			this.filtroTabControl.ResumeLayout(false);
			this.filtroTabPage.ResumeLayout(false);
			this.selecaoTabPage.ResumeLayout(false);
			((ISupportInitialize)(this.selecaoFuncionariosETerceirosControl)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
