/*
 * Edits Tributo records through TributoRegistroEditor and keeps a grid, read-only header fields,
 * six per-tax filter controls and a totals grid in step with the record being edited. The editor's
 * events drive the flow: when it shows a record, the fields are filled from it; when it recovers a
 * record, the UI values are copied back into it; after a save, the saved records are merged into
 * the editor's data source and the filter's copy. Initializing the company builds the FiltroHelper
 * once and passes the company to the business object and to every filter control. Filtering then
 * swaps the editor's data source for the filtered list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Fields;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.Relatorios;
using WK.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPTributo
{
    public partial class TributoUserControl : DataUserControl
    {
        public TributoUserControl()
        {
            InitializeComponent();

            // The editor, its handlers and the grid binding are created only when
            // WK.DesignModeHelper.Nao holds. Otherwise editor stays null and the Editor property
            // returns null.
            if (WK.DesignModeHelper.Nao)
            {
                editor = new TributoRegistroEditor();
                Editor.RegistrosGravados += OnRegistrosGravados;
                Editor.MostraRegistros += OnMostraRegistros;
                Editor.RecuperaRegistros += OnRecuperaRegistros;
                // The grid gets the editor and its data source before the first Reload, so the
                // first load already shows the editor's records.
                wkGrid.Editor = Editor;
                wkGrid.DataSource = Editor.DataSource;
                wkGrid.Reload();
                wkGrid.GridControl.ForcarLoadCellStyle = true;
                filtroINSSUserControl.ExibirTipoGPS = false;
                // The company-initialized event is the entry point that builds the filter and
                // loads the data for the opened company.
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

                // Every tax filter control sends its deletions to one handler, which logs them
                // through the editor.
                filtroIRRFUserControl.ExcluindoRegistro += OnTributoExcluido;
                filtroPISUserControl.ExcluindoRegistro += OnTributoExcluido;
                filtroCPRBUserControl.ExcluindoRegistro += OnTributoExcluido;
                filtroFGTSUserControl.ExcluindoRegistro += OnTributoExcluido;
                filtroFGTSRescisaoUserControl.ExcluindoRegistro += OnTributoExcluido;
                filtroINSSUserControl.ExcluindoRegistro += OnTributoExcluido;
            }

            // The property is static, so this turns off the WinForms cross-thread check for every
            // control in the process, not only this one.
            CheckForIllegalCrossThreadCalls = false;
        }

        public Form FiltroForm { get; set; }
        public FiltroHelper<Tributo> FiltroHelper { get; set; }

        /// <summary>
        /// The order of these calls matters. CriaFiltro must run first because FiltraDataSource
        /// uses FiltroHelper without a null check. The grid is rebound last so it shows whatever
        /// Editor.DataSource holds after filtering.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.CriaFiltro(e.Empresa);
            FiltraDataSource();
            SetEmpresa(e.Empresa);
            wkGrid.LimpaCaches();
            OcorrenciaseSocialFormEx.LimpaCaches(e.Empresa.Empresa);
            wkGrid.DataSource = Editor.DataSource;
            wkGrid.Reload();
        }

        /// <summary>
        /// OfType&lt;Tributo&gt; drops any item that is not a Tributo, and also nulls, before the
        /// filter receives the list.
        /// </summary>
        private void FiltraDataSource()
        {
            FiltroHelper.SetDataSource((Editor.DataSource as IEnumerable).OfType<Tributo>());
            FiltroHelper.FiltrarCampos();
        }

        /// <summary>
        /// Does the same as FiltraDataSource, but does nothing until CriaFiltro has created the
        /// helper.
        /// </summary>
        public void SetDataSourceFiltro()
        {
            if (FiltroHelper != null)
            {
            	var dataSource = (Editor.DataSource as IEnumerable).OfType<Tributo>();
                FiltroHelper.SetDataSource(dataSource);
                FiltroHelper.FiltrarCampos();
            }
        }

        public TributoRegistroEditor Editor { get { return editor; } }

        public WKGrid Grid { get { return wkGrid; } }

        public Label AcaoLabel { get { return acaoLabel; } }

        /// <summary>
        /// Only the first record in the event is filled from the UI. The user is taken from the
        /// company that is currently open.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            Tributo tributo = e.Registros[0].Editado as Tributo;
            tributo.Competencia = competenciaTextBox.Competencia;
            tributo.Empresa = empresaComboBox.NomeEmpresaSelecionada;
            tributo.IdMatriz = matrizTextBox.IdFilial;
            tributo.Usuario = WK.Radar.RadarInstance.EmpresaAtual.GetUsuarioeSocial();
            tributo.GerarRateioCC = this.gerarRateioCentroCustoCheckBox.Checked;
        }
        
        /// <summary>
        /// Loads the first record into the header fields and all six filter controls. The rateio
        /// checkbox always ends up disabled here, whatever mode the editor is in.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            Tributo tributo = e.Registros[0].Editado as Tributo;
            codigoTextBox.Text = tributo.Codigo.ToString();
            competenciaTextBox.Competencia = tributo.Competencia;            
            empresaComboBox.NomeEmpresaSelecionada = tributo.Empresa;
            matrizTextBox.IdFilial = tributo.IdMatriz;
            gerarRateioCentroCustoCheckBox.Checked = tributo.GerarRateioCC;
            gerarRateioCentroCustoCheckBox.Enabled = false;
                        
            // The company is changed only when the record names one. A record with no Empresa
            // keeps the company already set.
            if (!string.IsNullOrEmpty(tributo.Empresa))
            {
                SetEmpresa(MainForm.GetEmpresa(tributo.Empresa));
            }

            this.filtroINSSUserControl.AplicaFiltro(tributo);
            this.filtroIRRFUserControl.AplicaFiltro(tributo, TipoDARF.IRRF);
            this.filtroFGTSUserControl.AplicaFiltro(tributo, TipoFGTS.FGTS);
            this.filtroFGTSRescisaoUserControl.AplicaFiltro(tributo, TipoFGTS.FGTSRescisao);
            this.filtroCPRBUserControl.AplicaFiltro(tributo, TipoDARF.CPRB);
            this.filtroPISUserControl.AplicaFiltro(tributo, TipoDARF.PISFolha);

            // During inclusion, only the total tab stays usable, because the per-tax tabs are
            // disabled until the record exists.
            tributosTabControl.EnableTab(inssTabPage, !Editor.EmInclusao);
            tributosTabControl.EnableTab(irrfTabPage, !Editor.EmInclusao);
            tributosTabControl.EnableTab(fgtsTabPage, !Editor.EmInclusao);
            tributosTabControl.EnableTab(fgtsRescisorioTabPage, !Editor.EmInclusao);
            tributosTabControl.EnableTab(cprbTabPage, !Editor.EmInclusao);
            tributosTabControl.EnableTab(pisTabPage, !Editor.EmInclusao);

            AtualizaGridTotalizacoes();
            totalTributosGrid.Enabled = !Editor.EmInclusao;

            okButton.Enabled = false;

            // During inclusion, the total tab is also selected, so the user never lands on a
            // disabled tab.
            if (Editor.EmInclusao)
            {
                tributosTabControl.SelectTab(totalTabPage);
            }
        }

        /// <summary>
        /// Sends the company to the business object and to every filter control, then locks the
        /// company combo so it cannot be changed afterwards.
        /// </summary>
        private void SetEmpresa(AbreEmpresaResult empresa)
        {
            Editor.TributoBiz.SetEmpresa(empresa);
            this.filtroINSSUserControl.SetEmpresa(empresa);
            this.filtroIRRFUserControl.SetEmpresa(empresa);
            this.filtroFGTSUserControl.SetEmpresa(empresa);
            this.filtroFGTSRescisaoUserControl.SetEmpresa(empresa);
            this.filtroCPRBUserControl.SetEmpresa(empresa);
            this.filtroPISUserControl.SetEmpresa(empresa);
            empresaComboBox.Enabled = false;
        }

        /// <summary>
        /// Totals always come from the first selected record, through the business object's
        /// consolidated query.
        /// </summary>
        private void AtualizaGridTotalizacoes()
        {
            Tributo tributo = Editor.Selecionados[0].Editado as Tributo;

            AtualizaGridTotalizacoes(Editor.TributoBiz.BuscaDadosConsolidados(tributo));
        }

        private void AtualizaGridTotalizacoes(IEnumerable<TributoTotalizacao> totalizacoes)
        {
            totalTributosGrid.AtualizaGrid(totalizacoes);
        }
        /// <summary>
        /// Totals are recomputed only when the user moves to the total tab and at least one filter
        /// control reports DeveAtualizar. Other tab changes do nothing.
        /// </summary>
        private void tributosTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tributosTabControl.SelectedTab == totalTabPage)
            {
                if (this.filtroIRRFUserControl.DeveAtualizar ||
                    this.filtroINSSUserControl.DeveAtualizar ||
                    this.filtroFGTSUserControl.DeveAtualizar ||
                    this.filtroFGTSRescisaoUserControl.DeveAtualizar ||
                    this.filtroCPRBUserControl.DeveAtualizar ||
                    this.filtroPISUserControl.DeveAtualizar)
                {
                    AtualizaGridTotalizacoes();
                }
            }
        }

        /// <summary>
        /// Replaces the filter's copy of the record, matching records by Id.
        /// </summary>
        private void AtualizaRegistroFiltro(Tributo editado)
        {
            if (FiltroHelper != null)
            {
                FiltroHelper.AtualizaRegistros(a => a.Id, editado);
            }
        }

        /// <summary>
        /// Merges the saved records into the editor's list. IndexOf uses the equality of Tributo: a
        /// record that is not found is appended, and a found one is replaced at its position.
        /// Entries that are not Tributo are skipped.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            IList dataSource = editor.DataSource as IList;

            foreach (Registro registro in e.Registros)
            {
                Tributo tributo = registro.Editado as Tributo;
                if (tributo != null)
                {
                    int index = dataSource.IndexOf(tributo);

                    if (index == -1)
                    {
                        dataSource.Add(tributo);
                    }
                    else
                    {
                        dataSource[index] = tributo;
                    }

                    this.AtualizaRegistroFiltro(tributo);
                }
            }
        }

        /// <summary>
        /// Cancel closes the whole application, not only this control.
        /// </summary>
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public void LimpaCaches()
        {
            this.filtroINSSUserControl.LimpaCaches();
        }

        public Form GetFiltroForm()
        {
            return FiltroForm;
        }

        /// <summary>
        /// The helper is built only once, and later company initializations reuse it along with its
        /// form.
        /// </summary>
        private void CriaFiltro(AbreEmpresaResult empresa)
        {
            if (FiltroHelper != null)
            {
                return;
            }

            FiltroHelper = new FiltroHelper<Tributo>("FiltroTributos", empresa);
            FiltroHelper.OnFiltrar += FiltroHelperTributoOnFiltrar;

            // The code mask matches the one on codigoTextBox, "####-######".
            FiltroHelper.AdicionaCampo(x => x.Codigo).
                ComDescricao("Código:").
                ComControl("trib_cod").
                MaskedTextBox("####-######", true);

            FiltroHelper.AdicionaCampo(x => x.Competencia).
                ParaFiltragem(TipoFiltro.Comparacao).
                ComDescricao("Período:").
                ComControl("trib_per").
                CompetenciaTextBox();

            // Matriz uses multi-selection by filial Id, and SomenteMatriz restricts the choices to
            // matriz entries.
            FiltroHelper.AdicionaCampo(x => x.IdMatriz).
                ComDescricao("Matriz: ").
                ComControl("trib_fil").
                F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id, null).
                SetaPropriedadeControl<FilialTextBoxSelecaoMultipla, bool>(x => x.SomenteMatriz, true);

            FiltroHelper.AdicionaCampo(x => x.GerarRateioCC).
                ComDescricao("Rateio por C.C.:").
                ComControl("trib_rat").
                TipoDecisaoComboBox();

            // The built form is stored in FiltroForm, and GetFiltroForm returns it to callers.
            this.FiltroForm = FiltroHelper.MontarForm("Filtro de Apuração de Tributos", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo.ToString() + ".ContextHelp", TamanhoTelaFiltro.Grande);
        }

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the reload so the grid repaints once. The ArrayList gives
        /// the editor an IList, which OnRegistrosGravados needs when it casts DataSource. After
        /// filtering, the editor goes back into inclusion.
        /// </summary>
        private void FiltroHelperTributoOnFiltrar(object sender, OnFiltrarEventArgs<Tributo> args)
        {
            wkGrid.GridControl.BeginUpdate();
            var tributos = new ArrayList(args.ListaFiltrada.ToArray());
            Editor.SetDataSource(tributos);
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
            Editor.OnInclusao();
        }

        /// <summary>
        /// The checks run in order: competência, then matriz, then duplicates, and the first
        /// failure returns. If either the initial or the edited record is missing, the record
        /// passes without checks. ControlToValidate is moved to the field the error belongs to.
        /// </summary>
        private void tributoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            Tributo slAntigo = Editor.Selecionados[0].Inicial as Tributo;
            Tributo slAtual = Editor.Selecionados[0].Editado as Tributo;

            if (slAntigo == null || slAtual == null)
                return;

            if (slAtual.Competencia == Competencia.MinValue)
            {
                e.IsValid = false;
                tributoCustomValidator.ControlToValidate = competenciaTextBox;
                e.ErrorMessage = "Campo 'Competência' deve ser informado.";
                return;
            }
            else if (slAtual.IdMatriz == 0)
            {
                e.IsValid = false;
                tributoCustomValidator.ControlToValidate = matrizTextBox;
                e.ErrorMessage = "Campo 'Matriz' deve ser informado.";
                return;
            }
            else
            {
                // Example: while editing Id 5, if Existe returns Id 5 the match is the record
                // itself and it is valid. If Existe returns Id 7, the record is rejected and the
                // message shows record 7's Codigo.
                Tributo tributo = Editor.TributoBiz.Existe(slAtual.Competencia, slAtual.IdMatriz, slAtual.GerarRateioCC);

                if (tributo != null)
                {
                    if (tributo.Id != slAtual.Id)
                    {
                        e.IsValid = false;
                        tributoCustomValidator.ControlToValidate = competenciaTextBox;
                        e.ErrorMessage = string.Format("Apuração de tributos '{0}' já existente para a competência e matriz informados.", tributo.Codigo);
                        return;
                    }
                }
            }
        }

        private void empresaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the selected company's RazaoSocial in upper case, and clears the label when
            // nothing is selected.
            if (empresaComboBox.EmpresaSelecionada != null)
            {
                empresaDescricaoLabel.Text = empresaComboBox.EmpresaSelecionada.RazaoSocial.ToUpper();
            }
            else
            {
                empresaDescricaoLabel.Text = string.Empty;
            }
        }

        public void SetFiltroEmpresaComboBox(string[] empresas)
        {
            empresaComboBox.Filtro = empresas;
        }

        public void SetEmpresasComboBox(IEnumerable<AbreEmpresaResult> empresas)
        {
            empresaComboBox.SetEmpresas(empresas);
        }

        public void SetEmpresaSelecionada(List<string> empresas)
        {
            // A list with exactly one name selects that name, for example ["X"] selects "X". An
            // empty list, or one with two or more names, selects RadarComboBox.NENHUM.
            empresaComboBox.NomeEmpresaSelecionada = empresas.Count == 1 ? empresas.First() : RadarComboBox.NENHUM;
        }

        public List<AbreEmpresaResult> GetEmpresasComboBox()
        {
            return empresaComboBox.GetEmpresas();
        }

        private void OnTributoExcluido(object sender, TributoExcluidoEventArgs e)
        {
            // Passes the deleted tax's Codigo and type to the editor's change log.
            Editor.GeraLogAlteracao(e.Codigo, e.TipoTributo);
        }        
    }
}
