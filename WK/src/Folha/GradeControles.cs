/*
 * Lookup boxes and editing controls for the accounting grid and its classifications. Each F4 text
 * box subclass supplies the list of records, the code and, for single choice, the description and
 * stored value of a record; each reads records through a business object built on the company open
 * at that moment. The export and import forms call static Exporta or Importa methods found by
 * reflection on a configured type, passing the open company and a file path, and report the count
 * they return. The enum combo boxes only expose the base Selecionado under a typed name.
 * ComplementosHistoricoUserControl mirrors its checked list into an array.
 * ClassificacoesUserControl keeps classifications in an in-memory list, adds and removes them from
 * its panel, and rebinds the grid to a fresh array after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
    public class PlanoContabilTextBox : RadarF4TextBox
    {
        public ContaContabilFiltro Filtro { get; set; }
        /// <summary>
        /// A new business object on each access, bound to whichever company is open at that moment.
        /// </summary>
        public PlanoContabilBiz PlanoContabilBiz => new PlanoContabilBiz(RadarInstance.EmpresaAtual);

        /// <summary>
        /// Filtro is passed as is and may be null.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => PlanoContabilBiz.Busca(Filtro);
        /// <summary>
        /// The code shown for an account is CodigoUtilizado, not its Id.
        /// </summary>
        protected override string CodigoDe(object registro) => ((ContaContabil)registro).CodigoUtilizado;
        protected override string DescricaoDe(object registro) => ((ContaContabil)registro).Nome;
        /// <summary>
        /// The Id is the stored value, which LeValor and IdConta turn back into an account.
        /// </summary>
        protected override object ValorDe(object registro) => ((ContaContabil)registro).Id;
        /// <summary>
        /// Returns null when no company is open; otherwise it reads the account by the value
        /// converted to uint.
        /// </summary>
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? PlanoContabilBiz.Le(Convert.ToUInt32(valor)) : null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContaContabil ContaSelecionada { get => Registro as ContaContabil; set => Registro = value; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public uint IdConta
        {
            // 0 means no account is selected.
            get => ContaSelecionada?.Id ?? 0;
            // Assigning 0, or assigning with no company open, clears the selection; any other
            // value reads the account by Id.
            set => Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : PlanoContabilBiz.Le(value);
        }
    }

    public class DocumentoTextBox : RadarF4TextBox
    {
        public ushort IdFilial { get; set; }
        public FilialTextBox FilialTextBox { get; set; }
        /// <summary>
        /// Built anew on each access for the company open at that time.
        /// </summary>
        public DocumentoBiz DocumentoBiz => new DocumentoBiz(RadarInstance.EmpresaAtual);

        protected override IEnumerable<object> BuscaRegistros() => DocumentoBiz.Busca();
        /// <summary>
        /// The numeric document code is shown as text.
        /// </summary>
        protected override string CodigoDe(object registro) => ((Documento)registro).Codigo.ToString();
        protected override string DescricaoDe(object registro) => ((Documento)registro).Descricao;
        protected override object ValorDe(object registro) => ((Documento)registro).Id;
        /// <summary>
        /// Returns null with no company open; otherwise the value is converted with
        /// Conversao.ParaUshort before the read.
        /// </summary>
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? DocumentoBiz.Le(Conversao.ParaUshort(valor)) : null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Documento DocumentoSelecionado { get => Registro as Documento; set => Registro = value; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort IdDocumento
        {
            get => DocumentoSelecionado?.Id ?? 0;
            // 0 or no open company clears the selection, as in PlanoContabilTextBox.
            set => Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : DocumentoBiz.Le(value);
        }
    }

    /// <summary>Vários vínculos pelo código (nenhum: todos, quando ZeroComoTodos).</summary>
    public class VinculoTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        public bool ZeroComoTodos { get; set; }
        public bool TemBotaoF4 { get; set; } = true;
        public bool GeneroMasculino { get; set; } = true;
        public Label DescricaoLabel { get; set; }
        public VinculoBiz VinculoBiz => new VinculoBiz(RadarInstance.EmpresaAtual);

        protected override IEnumerable<object> BuscaRegistros() => VinculoBiz.Busca();
        protected override string CodigoDe(object registro) => ((Vinculo)registro).Codigo.ToString();

        /// <summary>
        /// Codes of the selected vinculos, read from the base selection.
        /// </summary>
        public IEnumerable<ushort> GetCodigosSelecionados() => GetRegistrosSelecionados().Cast<Vinculo>().Select(v => v.Codigo);

        public void SetCodigosSelecionados(ushort[] codigos)
        {
            // Selects the vinculos whose code is in codigos, read fresh from VinculoBiz, so codes
            // with no record are dropped; with no company open the selection becomes empty.
            SetSelecionados(RadarInstance.TemEmpresaAberta ? VinculoBiz.Busca().Where(v => codigos.Contains(v.Codigo)) : Enumerable.Empty<object>());
            if (DescricaoLabel != null) DescricaoLabel.Text = codigos.Length == 0 && ZeroComoTodos ? "Todos" : string.Empty;
        }
    }

    public class DepartamentoTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        protected override IEnumerable<object> BuscaRegistros() => new DepartamentoBiz(RadarInstance.EmpresaAtual).Busca();
        protected override string CodigoDe(object registro) => ((Departamento)registro).Codigo.ToString();
    }

    public class CentroCustoTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        /// <summary>
        /// Uses the cached company data ordered by code, which requires an open company because
        /// EmpresaAtual.Empresa is read.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa).CentrosCusto.OrderBy(c => c.Codigo);
        protected override string CodigoDe(object registro) => ((CentroCusto)registro).Codigo.ToString();
    }

    public class FuncionarioTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        /// <summary>
        /// Dismissed employees are included so that their classifications can be chosen as well.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => new FuncionarioBiz(RadarInstance.EmpresaAtual).BuscaSimplificado(new FuncionarioFiltro { IncluirDemitidos = true });
        protected override string CodigoDe(object registro) => ((FuncionarioSimplificado)registro).Codigo.ToString();
    }

    public class SindicatoTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        /// <summary>
        /// Sindicatos come from the cached company data, ordered by code.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa).Sindicatos.OrderBy(c => c.Codigo);
        protected override string CodigoDe(object registro) => ((SindicatoBase)registro).Codigo.ToString();
    }

    public class PlanoContabilTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        /// <summary>
        /// A null filter is passed to Busca.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => new PlanoContabilBiz(RadarInstance.EmpresaAtual).Busca(null);
        protected override string CodigoDe(object registro) => ((ContaContabil)registro).CodigoUtilizado;
    }

    /// <summary>Tela de exportação de registros do Radar para um arquivo.</summary>
    public class RadarExportacaoForm : Form
    {
        /// <summary>
        /// Protected so the import subclass shares the same path box.
        /// </summary>
        protected readonly TextBox arquivoTextBox = new TextBox { Left = 70, Top = 12, Width = 330 };

        public RadarExportacaoForm()
        {
            ClientSize = new Size(420, 80);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", Left = 240, Top = 45 };
            var cancelar = new Button { Text = "Cancelar", Left = 325, Top = 45, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Arquivo:", Left = 10, Top = 15, AutoSize = true }, arquivoTextBox, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
            // Defaults to a file in the user's Personal folder, through Environment.GetFolderPath.
            arquivoTextBox.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GradeFinanceira.xml");
            // The OK button has no DialogResult, so the form closes only when Executa sets one.
            ok.Click += (s, e) => Executa();
        }

        public Modulo Modulo { get; set; }
        public string Funcao { get; set; }
        public Control Controle { get; set; }
        /// <summary>
        /// Type on which a public static Exporta method, taking the company and the path and
        /// returning an int, is looked up by name.
        /// </summary>
        public Type ExportacaoType { get; set; }

        /// <summary>Arquivo da exportação.</summary>
        public string Arquivo { get => arquivoTextBox.Text; set => arquivoTextBox.Text = value; }

        public int Registros { get; protected set; }

        public virtual void Executa()
        {
            // GetMethod by name finds only a public method, and Invoke with a null target calls it
            // as static; its int result is the count reported.
            var metodo = ExportacaoType?.GetMethod("Exporta");
            Registros = (int)metodo.Invoke(null, new object[] { RadarInstance.EmpresaAtual, Arquivo });
            MessageBox.Show(this, $"{Registros} registro(s) exportado(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Tela de importação de registros do Radar de um arquivo.</summary>
    public class RadarImportacaoForm : RadarExportacaoForm
    {
        public Type ImportacaoType { get; set; }
        public bool ExecutarImportacaoRemota { get; set; }
        /// <summary>
        /// True when the last import reported at least one record.
        /// </summary>
        public bool ImportouRegistros => Registros > 0;

        public override void Executa()
        {
            // A missing file is reported and the form stays open, so the path can be corrected.
            if (!File.Exists(Arquivo))
            {
                MessageBox.Show(this, "Arquivo não encontrado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same reflection pattern as export, with a static Importa method on ImportacaoType.
            Registros = (int)ImportacaoType.GetMethod("Importa").Invoke(null, new object[] { RadarInstance.EmpresaAtual, Arquivo });
            MessageBox.Show(this, $"{Registros} registro(s) importado(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}

namespace WK.Radar.Folha.Windows
{
    using WK.Radar.Windows;

    public class TipoMovimentoComboBox : BaseEnumComboBox<TipoMovimento>
    {
        /// <summary>
        /// Typed name for the base Selecionado, hidden from the designer.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoMovimento TipoMovimentoSelecionado { get => Selecionado; set => Selecionado = value; }
    }

    public class TipoGradeFinanceiroComboBox : BaseEnumComboBox<TipoGradeFinanceiro>
    {
        /// <summary>
        /// Typed name for the base Selecionado, hidden from the designer.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoGradeFinanceiro TipoGradeFinanceiroSelecionado { get => Selecionado; set => Selecionado = value; }
    }

    /// <summary>Complementos do histórico de lançamento (marcar); Filtro esconde complementos pelo nome.</summary>
    public class ComplementosHistoricoUserControl : UserControl
    {
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// Enum names to hide; kept non-null for the Contains calls in AtualizaCombos.
        /// </summary>
        private string[] filtro = new string[0];
        /// <summary>
        /// Copy of the checked complements, which Complementos returns.
        /// </summary>
        private TipoComplementoContabilizacao[] complementos = new TipoComplementoContabilizacao[0];

        public ComplementosHistoricoUserControl()
        {
            Controls.Add(lista);
            // ItemCheck fires before CheckedItems reflects the change, so the copy is deferred
            // with BeginInvoke until after the check has been applied.
            lista.ItemCheck += (s, e) => BeginInvokeSafe();
        }

        private void BeginInvokeSafe()
        {
            // Without a window handle BeginInvoke cannot run, so the cached array keeps its
            // previous value.
            if (IsHandleCreated) BeginInvoke(new Action(() => complementos = lista.CheckedItems.Cast<TipoComplementoContabilizacao>().ToArray()));
        }

        public bool OcultarComplementosContabil { get; set; }
        public bool OcultarComplementosFinanceiro { get; set; }
        public bool OcultarComplementosFilial { get; set; }
        public Historico Historico { get; set; }

        /// <summary>
        /// Setting the filter rebuilds the list at once.
        /// </summary>
        public string[] Filtro { get => filtro; set { filtro = value ?? new string[0]; AtualizaCombos(); } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoComplementoContabilizacao[] Complementos
        {
            get => complementos;
            // Setting the complements rebuilds the list with exactly these values checked.
            set { complementos = value ?? new TipoComplementoContabilizacao[0]; AtualizaCombos(); }
        }

        public void AtualizaCombos()
        {
            lista.Items.Clear();
            // Each enum value is listed unless its name is filtered; a filtered value that is
            // already selected is still listed so it can be unchecked.
            foreach (TipoComplementoContabilizacao t in Enum.GetValues(typeof(TipoComplementoContabilizacao)))
                if (!filtro.Contains(t.ToString()) || complementos.Contains(t)) lista.Items.Add(t, complementos.Contains(t));
        }
    }

    /// <summary>
    /// Classificações de uma regra da grade: a quem, em que filiais, com que conta. Com
    /// PodeIncluirRegistros, o painel de baixo inclui e exclui classificações.
    /// </summary>
    public class ClassificacoesUserControl : UserControl
    {
        private readonly WKGrid grid = new WKGrid { Dock = DockStyle.Fill };
        private readonly Panel painel = new Panel { Dock = DockStyle.Bottom, Height = 58 };
        private readonly Label classificarLabel = new Label { Text = "Classificar:", Left = 4, Top = 8, AutoSize = true };
        private readonly FilialTextBoxSelecaoMultipla filiaisTextBox = new FilialTextBoxSelecaoMultipla { Left = 310, Top = 5, Width = 140 };
        private readonly PlanoContabilTextBox contaTextBox = new PlanoContabilTextBox { Left = 75, Top = 32, Width = 100 };
        private readonly ComboBox valorContabilComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Descricao", Left = 290, Top = 32, Width = 160 };
        private readonly Button incluirButton = new Button { Text = "Incluir", Left = 460, Top = 4, Width = 70 };
        private readonly Button excluirButton = new Button { Text = "Excluir", Left = 460, Top = 31, Width = 70 };
        /// <summary>
        /// Replaced whenever TipoGradeSelecionada changes; null for types whose classification
        /// covers the whole company.
        /// </summary>
        private RadarF4TextBoxSelecaoMultipla classificarTextBox;
        private TipoGradeFinanceiro tipoGradeSelecionada;
        /// <summary>
        /// GetClassificacoes returns this same list, not a copy, so callers see and share later
        /// changes.
        /// </summary>
        private List<ClassificacaoFN> itens = new List<ClassificacaoFN>();
        /// <summary>
        /// When false, AdicionaClassificacao zeroes IdValorContabil.
        /// </summary>
        private bool habilitaValorContabil = true;

        public ClassificacoesUserControl()
        {
            grid.Columns.AddRange(new[]
            {
                new WKGridColumn("Classificar", 150, "IdsClassificar"),
                new WKGridColumn("Conta", 120),
                new WKGridColumn("Valor contábil", 100, "IdValorContabil")
            });
            // Cell text is customized: the ids are joined with ", " in the Classificar column, and
            // the account is read by Id for the Conta column.
            grid.LoadCellStyle += (s, e) =>
            {
                var c = e.DataSource as ClassificacaoFN;
                if (c == null) return;
                if (e.Column == grid.Columns[0]) e.Style.Text = string.Join(", ", c.IdsClassificar);
                // The account is read only when a company is open, and the cell is empty when the
                // read returns null.
                if (e.Column == grid.Columns[1] && c.Conta != null && RadarInstance.TemEmpresaAberta) e.Style.Text = PlanoContabilBiz.Le(c.Conta.Id)?.ToString() ?? string.Empty;
            };
            painel.Controls.AddRange(new Control[]
            {
                classificarLabel, new Label { Text = "Filiais:", Left = 260, Top = 8, AutoSize = true }, filiaisTextBox,
                new Label { Text = "Conta:", Left = 4, Top = 35, AutoSize = true }, contaTextBox,
                new Label { Text = "Valor contábil:", Left = 190, Top = 35, AutoSize = true }, valorContabilComboBox, incluirButton, excluirButton
            });
            Controls.Add(grid);
            Controls.Add(painel);
            // Values reload on each drop-down, so the list reflects current active values.
            valorContabilComboBox.DropDown += (s, e) => CarregaValoresContabeis();
            incluirButton.Click += (s, e) => Inclui();
            excluirButton.Click += (s, e) => ExcluiSelecionada();
        }

        /// <summary>O painel de inclusão e exclusão de classificações fica habilitado.</summary>
        public bool PodeIncluirRegistros
        {
            get => painel.Enabled;
            set => painel.Enabled = value;
        }

        /// <summary>O que as classificações classificam; Empresa (ou Terceiro): a empresa toda.</summary>
        public TipoGradeFinanceiro TipoGradeSelecionada
        {
            get => tipoGradeSelecionada;
            set
            {
                tipoGradeSelecionada = value;
                // The previous box is removed so only one classifier sits in the panel.
                if (classificarTextBox != null) painel.Controls.Remove(classificarTextBox);
                classificarTextBox = CriaClassificarTextBox(value);
                if (classificarTextBox != null)
                {
                    // Placed beside the Classificar label in the panel's first row.
                    classificarTextBox.SetBounds(75, 5, 175, 20);
                    painel.Controls.Add(classificarTextBox);
                }
                // The label is hidden when the type has no box, such as Empresa.
                classificarLabel.Visible = classificarTextBox != null;
            }
        }

        /// <summary>
        /// Departamento, CentroCusto, Funcionario and Sindicato each get a multi-selection box;
        /// every other value returns null.
        /// </summary>
        private static RadarF4TextBoxSelecaoMultipla CriaClassificarTextBox(TipoGradeFinanceiro tipo)
        {
            switch (tipo)
            {
                case TipoGradeFinanceiro.Departamento: return new DepartamentoTextBoxSelecaoMultipla();
                case TipoGradeFinanceiro.CentroCusto: return new CentroCustoTextBoxSelecaoMultipla();
                case TipoGradeFinanceiro.Funcionario: return new FuncionarioTextBoxSelecaoMultipla();
                case TipoGradeFinanceiro.Sindicato: return new SindicatoTextBoxSelecaoMultipla();
                default: return null;
            }
        }

        public PlanoContabilBiz PlanoContabilBiz => new PlanoContabilBiz(RadarInstance.EmpresaAtual);
        public PercentualRateioBiz PercentualRateioBiz => new PercentualRateioBiz(RadarInstance.EmpresaAtual);

        public void InicializaUserControl() => Recarrega();

        public List<ClassificacaoFN> GetClassificacoes() => itens;

        public void SetItensClassificacao(List<ClassificacaoFN> lista)
        {
            // A null list becomes empty; the given list itself is kept, so later additions modify
            // the caller's list.
            itens = lista ?? new List<ClassificacaoFN>();
            Recarrega();
        }

        /// <summary>Inclui uma classificação na lista.</summary>
        public void AdicionaClassificacao(ClassificacaoFN c)
        {
            // The value field is zeroed when disabled, even if the caller had filled it.
            if (!habilitaValorContabil) c.IdValorContabil = 0;
            itens.Add(c);
            Recarrega();
        }

        public void HabilitaValorContabil(bool habilita)
        {
            habilitaValorContabil = habilita;
            valorContabilComboBox.Enabled = habilita;
        }

        private void CarregaValoresContabeis()
        {
            if (!RadarInstance.TemEmpresaAberta) return;
            // Keeps the previous choice across the reload by matching its Id.
            var selecionado = valorContabilComboBox.SelectedItem as ValorContabil;
            valorContabilComboBox.Items.Clear();
            valorContabilComboBox.Items.AddRange(new ValorContabilBiz(RadarInstance.EmpresaAtual).Busca().Where(v => !v.Inativo).ToArray<object>());
            // The result is null when nothing was selected or the old value is now missing or
            // inactive.
            valorContabilComboBox.SelectedItem = valorContabilComboBox.Items.Cast<ValorContabil>().FirstOrDefault(v => v.Id == selecionado?.Id);
        }

        /// <summary>Inclui a classificação dos campos do painel; recusa sem conta.</summary>
        public bool Inclui()
        {
            // The account is the only required field; branches and classified records may be left
            // empty.
            if (contaTextBox.ContaSelecionada == null)
            {
                MessageBox.Show(FindForm(), "A conta da classificação deve ser informada.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            var c = new ClassificacaoFN
            {
                Conta = new ContaLancamentoGradeContabil { Id = contaTextBox.IdConta },
                IdValorContabil = (valorContabilComboBox.SelectedItem as ValorContabil)?.Id ?? 0
            };
            c.IdsFiliais.AddRange(filiaisTextBox.GetRegistrosSelecionados().Cast<Filial>().Select(f => f.Id));
            if (classificarTextBox != null)
                c.IdsClassificar.AddRange(classificarTextBox.GetRegistrosSelecionados().Select(r => Convert.ToUInt32(r.GetType().GetProperty("Id").GetValue(r, null))));
            AdicionaClassificacao(c);
            // Clears only the account so the next inclusion needs a new one, and leaves the other
            // fields as they were.
            contaTextBox.ContaSelecionada = null;
            return true;
        }

        private void ExcluiSelecionada()
        {
            // Reloads only when a selected item was found and removed from the list.
            if (grid.GetSelectedItem<ClassificacaoFN>() is ClassificacaoFN c && itens.Remove(c)) Recarrega();
        }

        private void Recarrega()
        {
            // The grid is bound to a snapshot array, so changes to itens appear only after the
            // next Recarrega.
            grid.DataSource = itens.ToArray();
            grid.Reload();
        }
    }
}
