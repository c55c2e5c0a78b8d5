/*
 * Windows Forms controls for the payroll module. The file holds a read-only text box that opens a
 * selection dialog and keeps the chosen TipoTributo values as one combined flag value. It has a
 * control that selects companies, branches and employees of the open company. A static helper
 * groups eSocial occurrences by company before showing them. A family of grid controls lists the
 * payment slips of one assessment, and each subclass supplies the tax-type group that filters the
 * list and sets its mode before loading. A dialog generates the FGTS rescisório for a chosen
 * competence and closes only when generation succeeds. Most data is read through business objects
 * built on RadarInstance.EmpresaAtual at the moment of each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
    /// <summary>
    /// Caixa de marcar vários tipos de tributo (lista abaixo da caixa); Filtro esconde tipos
    /// pelo nome e ItensSelecionados junta os marcados.
    /// </summary>
    public class TipoTributoCheckableComboBox : TextBox
    {
        /// <summary>
        /// Names or descriptions of tax types to hide from the dialog; it is kept non-null so
        /// Disponiveis can call Contains without a check.
        /// </summary>
        private string[] filtro = new string[0];
        /// <summary>
        /// Chosen tax types held as one combined flag value; TipoTributo.Nenhum means nothing is
        /// chosen and is shown as "(Nenhum)".
        /// </summary>
        private TipoTributo selecionados;

        public TipoTributoCheckableComboBox()
        {
            // The user cannot type here, so Text changes only through ItensSelecionados; the box
            // serves as a display and as the target that opens the dialog.
            ReadOnly = true;
            BackColor = SystemColors.Window;
            Text = "(Nenhum)";
        }

        public event EventHandler SelectedValueChanged;

        public string[] Filtro
        {
            get => filtro;
            // A null filter becomes an empty array, so Disponiveis can always call Contains on it.
            set { filtro = value ?? new string[0]; }
        }

        public bool MostraValoresConcatenados { get; set; }
        public bool OrdenacaoAlfabetica { get; set; }
        public int RazaoTamanho { get; set; } = 1;
        public AutoCompleteMode AutoCompleteMode { get; set; }

        /// <summary>Tipos que a lista oferece (os não filtrados, sem Nenhum).</summary>
        public TipoTributo[] Disponiveis =>
            Enum.GetValues(typeof(TipoTributo)).Cast<TipoTributo>().Where(t => t != TipoTributo.Nenhum && !filtro.Contains(t.ToString()) && !filtro.Contains(EnumHelper.GetDescricao(t))).ToArray();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoTributo ItensSelecionados
        {
            get => selecionados;
            set
            {
                // An equal value returns early, so assigning the same flags neither rewrites Text
                // nor raises SelectedValueChanged.
                if (selecionados == value) return;
                selecionados = value;
                // The text is the description of each set flag joined by "; " with Nenhum skipped;
                // for example, two flags give "descA; descB".
                Text = value == TipoTributo.Nenhum ? "(Nenhum)"
                    : string.Join("; ", EnumHelper.GetFlags(value).Cast<TipoTributo>().Where(t => t != TipoTributo.Nenhum).Select(t => EnumHelper.GetDescricao(t)));
                // The event is raised after Text is updated, so handlers read both the new flags
                // and the new text.
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoTributo[] Selecionados
        {
            // The flag value is split into single types, with Nenhum filtered out, so an empty
            // selection yields an empty array.
            get => EnumHelper.GetFlags(selecionados).Cast<TipoTributo>().Where(t => t != TipoTributo.Nenhum).ToArray();
            // The array is OR-folded starting from Nenhum, so [A, B] becomes A|B and a null or
            // empty array clears the selection; it goes through ItensSelecionados so the text and
            // the event follow.
            set => ItensSelecionados = (value ?? new TipoTributo[0]).Aggregate(TipoTributo.Nenhum, (a, b) => a | b);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click anywhere in the box opens the dialog, after the base handling has run.
            AbreLista();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // F4 or Alt+Down open the dialog, as they would drop down a combo box.
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) AbreLista();
        }

        private void AbreLista()
        {
            // A disabled box ignores clicks and keys.
            if (!Enabled) return;
            // The options are the unfiltered types and the preselection is the current flags; both
            // are wrapped in ItemTipo, whose Equals compares Tipo, so separate wrappers for the
            // same type match.
            using (var form = new SelecaoRegistrosForm("Tributos", Disponiveis.Select(t => (object)new ItemTipo(t)), Selecionados.Select(t => (object)new ItemTipo(t)), true))
            {
                // Only OK replaces the selection, and cancel leaves it unchanged; the new value is
                // the OR of the chosen items' Tipo, so choosing none gives Nenhum.
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    ItensSelecionados = form.Selecionados.Cast<ItemTipo>().Aggregate(TipoTributo.Nenhum, (a, b) => a | b.Tipo);
            }
        }

        /// <summary>
        /// Wraps one tax type for the dialog: it is shown by its description, equals any wrapper
        /// with the same type, and hashes to the type's numeric value.
        /// </summary>
        private sealed class ItemTipo
        {
            public ItemTipo(TipoTributo tipo) { Tipo = tipo; }
            public TipoTributo Tipo { get; }
            public override string ToString() => EnumHelper.GetDescricao(Tipo);
            public override bool Equals(object obj) => obj is ItemTipo i && i.Tipo == Tipo;
            public override int GetHashCode() => (int)Tipo;
        }
    }

    /// <summary>
    /// Seleção da geração: empresas (várias, quando permitido), filiais e empregados (nenhum
    /// marcado: todos).
    /// </summary>
    public class SelecaoFuncionariosETerceirosControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Its Visible state backs HabilitarMultiEmpresa and its Checked state backs MultiEmpresa.
        /// </summary>
        private readonly CheckBox multiEmpresaCheckBox = new CheckBox { Text = "Várias empresas", Left = 6, Top = 6, Width = 200 };
        private readonly CheckedListBox empresasList = new CheckedListBox { CheckOnClick = true };
        private readonly CheckedListBox filiaisList = new CheckedListBox { CheckOnClick = true };
        private readonly CheckedListBox funcionariosList = new CheckedListBox { CheckOnClick = true };

        public SelecaoFuncionariosETerceirosControl()
        {
            var empresasLabel = new Label { Text = "Empresas:", Left = 6, Top = 30, AutoSize = true };
            var filiaisLabel = new Label { Text = "Filiais:", Left = 216, Top = 30, AutoSize = true };
            var funcLabel = new Label { Text = "Empregados (nenhum marcado: todos):", Left = 426, Top = 30, AutoSize = true };
            empresasList.SetBounds(6, 48, 200, 160);
            filiaisList.SetBounds(216, 48, 200, 160);
            funcionariosList.SetBounds(426, 48, 260, 160);
            Controls.AddRange(new Control[] { multiEmpresaCheckBox, empresasLabel, filiaisLabel, funcLabel, empresasList, filiaisList, funcionariosList });
            // Toggling multi-company mode switches which lists can be edited.
            multiEmpresaCheckBox.CheckedChanged += (s, e) => AtualizaHabilitacao();
            // Outside design mode, the control subscribes to company opening so its lists reload
            // each time a company is initialized, and it loads at once if a company is already
            // open; Dispose removes the handler.
            if (DesignModeHelper.Nao)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                if (RadarInstance.TemEmpresaAberta) Carrega();
            }
            // Sets the initial enabled state from the unchecked box.
            AtualizaHabilitacao();
        }

        public bool ExibirTabTerceiros { get; set; }
        public bool TreeCargos { get; set; }
        public bool TreeEscalas { get; set; }
        public bool TreeSindicatos { get; set; }
        public bool GrupoEmpresas { get; set; }
        public bool HistoricoEmpregado { get; set; }
        public bool UtilizaFiltroHistorico { get; set; }

        public bool HabilitarMultiEmpresa
        {
            get => multiEmpresaCheckBox.Visible;
            // Showing or hiding the box reruns AtualizaHabilitacao, but Checked is not reset, so a
            // hidden box that is checked still keeps multi-company mode.
            set { multiEmpresaCheckBox.Visible = value; AtualizaHabilitacao(); }
        }

        public bool MultiEmpresa
        {
            get => multiEmpresaCheckBox.Checked;
            set => multiEmpresaCheckBox.Checked = value;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Each company initialization rebuilds the lists, which discards the checks made before.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) => Carrega();

        /// <summary>
        /// Rebuilds all three lists from the open company: every installed company is listed with
        /// only the open one checked, every branch from Busca(false) is checked, and employees are
        /// listed by Codigo unchecked, which GetFuncionariosSelecionados reads as "all".
        /// </summary>
        private void Carrega()
        {
            empresasList.Items.Clear();
            // The open company is matched by its Empresa code rather than by reference.
            foreach (var e in RadarInstance.GetEmpresasInstaladas()) empresasList.Items.Add(e, e.Empresa == RadarInstance.EmpresaAtual.Empresa);
            filiaisList.Items.Clear();
            foreach (var f in new FilialBiz(RadarInstance.EmpresaAtual).Busca(false)) filiaisList.Items.Add(f, true);
            funcionariosList.Items.Clear();
            foreach (var f in ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa).Funcionarios.OrderBy(f => f.Codigo)) funcionariosList.Items.Add(new FuncionarioSimplificado(f), false);
        }

        private void AtualizaHabilitacao()
        {
            // Companies can be edited only in multi-company mode, and branches and employees only
            // in single-company mode, because those two lists hold the open company's records.
            empresasList.Enabled = MultiEmpresa;
            filiaisList.Enabled = funcionariosList.Enabled = !MultiEmpresa;
        }

        /// <summary>Empresas marcadas (a aberta, quando só uma).</summary>
        public List<AbreEmpresaResult> GetEmpresasSelecionadas()
        {
            // With nothing checked, the result falls back to the open company, and it is empty
            // when no company is open.
            var lista = empresasList.CheckedItems.Cast<AbreEmpresaResult>().ToList();
            if (lista.Count == 0 && RadarInstance.TemEmpresaAberta) lista.Add(RadarInstance.EmpresaAtual);
            return lista;
        }

        /// <summary>Empregados marcados da empresa (vazio: todos).</summary>
        public uint[] GetFuncionariosSelecionados(AbreEmpresaResult empresa)
        {
            // Returns an empty array, meaning all employees, in multi-company mode or for a
            // company other than the open one, because the list holds only the open company's
            // employees.
            if (MultiEmpresa || empresa?.Empresa != RadarInstance.EmpresaAtual?.Empresa) return new uint[0];
            return funcionariosList.CheckedItems.Cast<FuncionarioSimplificado>().Select(f => f.Id).ToArray();
        }

        /// <summary>Terceiros (autônomos) marcados: esta tela não os lista, então nenhum.</summary>
        public uint[] GetTerceirosSelecionados(AbreEmpresaResult empresa) => new uint[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort[] FiliaisSelecionadas => filiaisList.CheckedItems.Cast<Filial>().Select(f => f.Id).ToArray();

        /// <summary>Marca só as filiais dadas (para quem chama escolher).</summary>
        public void SetFiliaisSelecionadas(IEnumerable<ushort> ids)
        {
            var lista = ids.ToList();
            // Each branch is checked when its Id is in the list and unchecked otherwise, so
            // earlier checks are cleared; ids with no matching branch are ignored.
            for (int i = 0; i < filiaisList.Items.Count; i++) filiaisList.SetItemChecked(i, lista.Contains(((Filial)filiaisList.Items[i]).Id));
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes from the static event so later company openings no longer reach, or
            // keep alive, the disposed control.
            if (disposing) RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            base.Dispose(disposing);
        }
    }

    /// <summary>Ocorrências do eSocial por empresa (lista guardada por empresa).</summary>
    public static class OcorrenciaseSocialFormEx
    {
        /// <summary>
        /// Occurrence lists keyed by company code; each MostraOcorrencias call appends to them
        /// until LimpaCaches removes the key.
        /// </summary>
        private static readonly Dictionary<string, OcorrenciaCollection> caches = new Dictionary<string, OcorrenciaCollection>();

        /// <summary>Empresas da última gravação, por código.</summary>
        public static Dictionary<string, AbreEmpresaResult> Empresas { get; set; } = new Dictionary<string, AbreEmpresaResult>();

        public static void LimpaCaches(string empresa)
        {
            // Removing a code that is not present does nothing.
            caches.Remove(empresa);
        }

        /// <summary>Mostra as ocorrências da auditoria dos eventos (nada quando não há).</summary>
        public static void MostraOcorrencias(WK.Radar.eSocial.Objetos.OcorrenciaeSocialCollection ocorrencias, IWin32Window owner)
        {
            // Only occurrences of type OcorrenciaEmpresaException are stored, grouped by their
            // Empresa code; all occurrences are still shown below.
            foreach (var grupo in ocorrencias.OfType<WK.Radar.Biz.Ocorrencias.OcorrenciaEmpresaException>().GroupBy(o => o.Empresa))
            {
                // A list is created the first time a company appears and is appended to
                // afterwards, so repeated calls add to it rather than replace it.
                if (!caches.TryGetValue(grupo.Key, out var lista)) caches[grupo.Key] = lista = new OcorrenciaCollection();
                lista.AddRange(grupo);
            }
            // Shows every occurrence passed in, in a grid with company, message and detail
            // columns.
            OcorrenciaForm.MostraOcorrencias(ocorrencias, new WKGridColumnCollection(new WKGridColumn("Empresa", 100, "Empresa"), new WKGridColumn("Descrição", 300, "Message"), new WKGridColumn("Detalhe", 350, "DetalheMessage")), owner, "Ocorrências do eSocial");
        }
    }
}

namespace WK.Radar.Folha.Windows.Relatorios
{
    /// <summary>
    /// Carries the code and tax type of a payment slip that was just deleted, to ExcluindoRegistro
    /// handlers.
    /// </summary>
    public class TributoExcluidoEventArgs : EventArgs
    {
        public TributoExcluidoEventArgs(ChaveComposta codigo, TipoTributo tipo)
        {
            Codigo = codigo;
            TipoTributo = tipo;
        }

        public ChaveComposta Codigo { get; }
        public TipoTributo TipoTributo { get; }
    }

    public delegate void TributoExcluidoEventHandler(object sender, TributoExcluidoEventArgs e);

    /// <summary>
    /// Guias de um grupo de tributos de uma apuração, com a exclusão de uma guia (quando
    /// permitida). DeveAtualizar fica verdadeiro depois de uma exclusão.
    /// </summary>
    public abstract class FiltroGuiasUserControl : UserControl
    {
        private readonly WKGrid grid = new WKGrid { Dock = DockStyle.Fill };
        /// <summary>
        /// Hidden until PermitirExclusao turns it on.
        /// </summary>
        private readonly Button excluirButton = new Button { Text = "Excluir guia", Dock = DockStyle.Bottom, Height = 24, Visible = false };
        /// <summary>
        /// Company given by SetEmpresa; when it is null, the open company is used for both loading
        /// and deleting.
        /// </summary>
        private AbreEmpresaResult empresa;
        /// <summary>
        /// The assessment last shown; deletion reuses it to delete and then reload.
        /// </summary>
        private Tributo tributo;

        protected FiltroGuiasUserControl()
        {
            grid.Columns.AddRange(new[]
            {
                new WKGridColumn("Código", 100, "Codigo"),
                new WKGridColumn("Tipo", 200, "Tipo"),
                new WKGridColumn("Filial", 60, "IdFilial"),
                new WKGridColumn("Receita", 70, "CodigoReceita"),
                new WKGridColumn("Emissão", 80, "Emissao"),
                new WKGridColumn("Pagamento", 80, "Pagamento"),
                new WKGridColumn("Valor", 100, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right, "ValorTotal"),
                new WKGridColumn("Integrada", 70, "Integrado")
            });
            Controls.Add(grid);
            Controls.Add(excluirButton);
            excluirButton.Click += (s, e) => ExcluiSelecionada();
        }

        public event TributoExcluidoEventHandler ExcluindoRegistro;

        public bool PermitirExclusao
        {
            get => excluirButton.Visible;
            set => excluirButton.Visible = value;
        }

        public bool SelecaoMultipla
        {
            get => grid.MultipleSelection;
            set => grid.MultipleSelection = value;
        }

        public bool DeveAtualizar { get; private set; }

        public WKGrid Grid => grid;

        public void SetEmpresa(AbreEmpresaResult empresa) => this.empresa = empresa;

        /// <summary>
        /// Each subclass decides which tax types belong in its grid; the test is passed to
        /// BuscaGuias as the filter.
        /// </summary>
        protected abstract bool DoGrupo(TipoTributo tipo);

        protected void Mostra(Tributo tributo)
        {
            this.tributo = tributo;
            // Every load clears DeveAtualizar, so the flag covers only deletions made after it.
            DeveAtualizar = false;
            var emp = empresa ?? RadarInstance.EmpresaAtual;
            // The grid is empty for no assessment, an unsaved one (Id 0) or no company; otherwise
            // it shows the slips whose type passes DoGrupo.
            grid.DataSource = tributo == null || tributo.Id == 0 || emp == null ? new GuiaTributo[0] : new TributoBiz(emp).BuscaGuias(tributo, DoGrupo);
            grid.Reload();
        }

        public void LimpaCaches() { }

        private void ExcluiSelecionada()
        {
            var guia = grid.GetSelectedItem<GuiaTributo>();
            // Needs both a selected slip and a loaded assessment, and confirmation below;
            // otherwise nothing happens.
            if (guia == null || tributo == null) return;
            if (MessageBox.Show(FindForm(), $"Excluir a guia {guia.Codigo}?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A false return from ExcluiGuia is reported as a slip that was paid in Radar
            // Financeiro and cannot be deleted.
            if (new TributoBiz(empresa ?? RadarInstance.EmpresaAtual).ExcluiGuia(tributo, guia.Codigo))
            {
                // The event is raised before the reload, with the code and type of the deleted
                // slip.
                ExcluindoRegistro?.Invoke(this, new TributoExcluidoEventArgs(guia.Codigo, guia.Tipo));
                Mostra(tributo);
                // Set after Mostra because Mostra clears the flag.
                DeveAtualizar = true;
            }
            else
            {
                MessageBox.Show(FindForm(), "Guia paga no Radar Financeiro não pode ser excluída.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>Guias da previdência (GPS e DARF previdenciário).</summary>
    public class FiltroGPSUserControl : FiltroGuiasUserControl
    {
        public bool ExibirTipoGPS { get; set; }
        public bool ExibirGerarInfoCC { get; set; }

        /// <summary>
        /// The previdência group is whatever Tributo.EhINSS accepts.
        /// </summary>
        protected override bool DoGrupo(TipoTributo tipo) => Tributo.EhINSS(tipo);

        public void AplicaFiltro(Tributo tributo) => Mostra(tributo);
    }

    /// <summary>Guias DARF de um tipo (IRRF, CPRB ou PIS).</summary>
    public class FiltroDARFUserControl : FiltroGuiasUserControl
    {
        /// <summary>
        /// The chosen DARF kind, read by DoGrupo; AplicaFiltro sets it before loading so the filter
        /// uses the new kind.
        /// </summary>
        private TipoDARF tipo;

        public bool DesconsiderarDarfDCTFWeb { get; set; }
        public bool ExibirPainelDARF { get; set; }

        /// <summary>
        /// IRRF and CPRB select their own groups; any other TipoDARF value falls through to PIS.
        /// </summary>
        protected override bool DoGrupo(TipoTributo t) =>
            tipo == TipoDARF.IRRF ? Tributo.EhIRRF(t) : tipo == TipoDARF.CPRB ? Tributo.EhCPRB(t) : Tributo.EhPIS(t);

        public void AplicaFiltro(Tributo tributo, TipoDARF tipo)
        {
            this.tipo = tipo;
            Mostra(tributo);
        }
    }

    /// <summary>Guias do FGTS (mensal ou rescisório).</summary>
    public class FiltroFGTSUserControl : FiltroGuiasUserControl
    {
        /// <summary>
        /// The chosen FGTS mode; AplicaFiltro sets it before Mostra runs DoGrupo.
        /// </summary>
        private TipoFGTS tipo;

        /// <summary>
        /// Rescission mode shows only FGTS_RESCISORIO, and the other mode shows every other FGTS
        /// type, so a rescisório slip appears in one mode only.
        /// </summary>
        protected override bool DoGrupo(TipoTributo t) =>
            tipo == TipoFGTS.FGTSRescisao ? t == TipoTributo.FGTS_RESCISORIO : Tributo.EhFGTS(t) && t != TipoTributo.FGTS_RESCISORIO;

        public void AplicaFiltro(Tributo tributo, TipoFGTS tipo)
        {
            this.tipo = tipo;
            Mostra(tributo);
        }
    }

    /// <summary>Geração do FGTS rescisório de uma competência.</summary>
    public class ApuracaoFGTSRescisorioForm : RadarDataForm
    {
        private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Left = 110, Top = 12, Width = 70 };
        private readonly DataTextBox pagamentoTextBox = new DataTextBox { Left = 110, Top = 40, Width = 80 };

        public ApuracaoFGTSRescisorioForm(Tributo tributo)
        {
            Text = "Gerar FGTS Rescisório";
            ClientSize = new Size(320, 110);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", Left = 150, Top = 75 };
            // Only Cancel carries a DialogResult; OK has none, so the form stays open until Gera
            // succeeds.
            var cancelar = new Button { Text = "Cancelar", Left = 235, Top = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Competência:", Left = 10, Top = 15, AutoSize = true }, competenciaTextBox,
                new Label { Text = "Pagamento:", Left = 10, Top = 43, AutoSize = true }, pagamentoTextBox, ok, cancelar
            });
            AcceptButton = ok;
            CancelButton = cancelar;
            // Defaults to the assessment's competence when one is given and set, and otherwise to
            // the current competence.
            competenciaTextBox.Competencia = tributo != null && tributo.Competencia > Competencia.MinValue ? tributo.Competencia : Competencia.Atual;
            pagamentoTextBox.Data = DateTimeHelper.Now.Date;
            ok.Click += (s, e) => Gera();
        }

        private void Gera()
        {
            // Competence.MinValue stands for an empty field, which is refused with focus moved
            // back to it.
            if (competenciaTextBox.Competencia == Competencia.MinValue)
            {
                MessageBox("Campo 'Competência' deve ser informado.");
                SetFocusIn(competenciaTextBox);
                return;
            }
            // The emission date is today and the payment date comes from the box.
            var filtro = new TributoApuracao
            {
                Competencia = competenciaTextBox.Competencia,
                Tipo = TipoTributo.FGTS_RESCISORIO,
                DataEmissao = DateTimeHelper.Now.Date,
                DataPagamento = pagamentoTextBox.Data
            };
            // Generation runs for the open company, not for the assessment passed to the
            // constructor.
            var resultado = TributoBiz.GeraTributos(RadarInstance.EmpresaAtual, filtro, null);
            // Occurrences are shown whether or not generation worked, and the form closes with OK
            // only on success, so a failed run can be corrected and retried.
            OcorrenciaForm.MostraOcorrencias(resultado.Ocorrencias, this);
            if (resultado.Sucesso) DialogResult = DialogResult.OK;
        }
    }
}
