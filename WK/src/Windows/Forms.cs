/*
 * Gives Radar screens a shared base of Windows Forms types. WinApp records the running program,
 * and BaseForm adds warning message boxes and a way to move focus onto a control even when it sits
 * inside tab pages. DataForm and DataUserControl walk the control tree to decide whether the data
 * on screen is valid, and Command asks its CommandUpdate handlers whether it is enabled before it
 * runs CommandExecute. FormDataBinder copies values between bound controls and a record's public
 * properties by reflection. It hands typed values to the controls that implement IControleValor
 * (date, competência, decimal and enum boxes) and uses Text, Checked or the selected item for
 * other controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows
{
    /// <summary>O programa em execução: nome, título e janela principal.</summary>
    public class WinApp
    {
        /// <summary>
        /// Holds the most recently constructed WinApp, because the constructor overwrites it, so a
        /// second instance replaces the first.
        /// </summary>
        public static WinApp Current { get; protected set; }

        public WinApp()
        {
            Current = this;
        }

        public string Nome { get; set; } = string.Empty;
        public string Titulo { get; set; } = string.Empty;

        public Form MainForm { get; protected set; }
    }
}

namespace WK.Windows.Forms
{
    /// <summary>Janela base: mensagens e foco.</summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            Font = new Font("Microsoft Sans Serif", 8.25f);
        }

        /// <summary>Parâmetros de linha de comando de outro programa do Radar ("/V:valor").</summary>
        public static string GetParametros<T>(string nome, T valor)
        {
            // For example, GetParametros("V", 5) yields /V:"5" /empresa:X, where X is
            // EmpresaAtual.Empresa; when EmpresaAtual is null, nothing follows "/empresa:".
            return $"/{nome}:\"{valor}\" /empresa:{WK.Radar.RadarInstance.EmpresaAtual?.Empresa}";
        }

        public DialogResult MessageBox(string texto)
        {
            // The form is the owner and its Text is the caption, with only an OK button and a
            // warning icon.
            return System.Windows.Forms.MessageBox.Show(this, texto, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
        {
            return System.Windows.Forms.MessageBox.Show(this, texto, titulo, botoes, icone);
        }

        /// <summary>Põe o foco num controle, mostrando a aba em que ele está.</summary>
        public void SetFocusIn(Control controle)
        {
            if (controle == null) return;
            // Walks every ancestor from the inside out, so a control on nested tab pages gets each
            // enclosing tab selected, making it visible before Focus is called.
            for (var c = controle.Parent; c != null; c = c.Parent)
            {
                if (c is TabPage page && page.Parent is TabControl tab) tab.SelectedTab = page;
            }
            controle.Focus();
        }

        /// <summary>Foco no primeiro controle editável (menor TabIndex) da janela.</summary>
        public void SetFocusInPrimeiroControle()
        {
            var primeiro = Primeiro(this);
            if (primeiro != null) SetFocusIn(primeiro);
        }

        /// <summary>
        /// Searches depth-first, ordering each level by TabIndex; a hidden or disabled control is
        /// skipped along with all its children. A control that is not an editable TextBoxBase,
        /// ComboBox or CheckBox with TabStop is searched inside, and the first match found wins.
        /// Returns null when nothing qualifies.
        /// </summary>
        private static Control Primeiro(Control pai)
        {
            foreach (Control c in pai.Controls.Cast<Control>().OrderBy(x => x.TabIndex))
            {
                if (!c.Visible || !c.Enabled) continue;
                if ((c is TextBoxBase || c is ComboBox || c is CheckBox) && c.TabStop) return c;
                var dentro = Primeiro(c);
                if (dentro != null) return dentro;
            }
            return null;
        }
    }

    /// <summary>Janela de edição de dados: valida os controles antes de aceitar.</summary>
    public class DataForm : BaseForm
    {
        /// <summary>Verdadeiro quando cada DataUserControl da janela está válido.</summary>
        public bool ControleValido => DataUserControl.TodosValidos(this);
    }

    /// <summary>Controle de dados com validação própria (OnControleValido).</summary>
    public class DataUserControl : UserControl
    {
        /// <summary>
        /// The control's own check runs first, then every DataUserControl nested under it.
        /// </summary>
        public bool ControleValido => OnControleValido() && TodosValidos(this);

        protected virtual bool OnControleValido() => true;

        /// <summary>
        /// Checks only the controls below pai, not pai itself, recursing through plain containers
        /// too. It stops at the first OnControleValido that returns false, and a tree with no
        /// DataUserControl is valid.
        /// </summary>
        internal static bool TodosValidos(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is DataUserControl d)
                {
                    if (!d.OnControleValido()) return false;
                    // Descends into a valid DataUserControl, because it may contain further
                    // DataUserControls.
                    if (!TodosValidos(d)) return false;
                }
                else if (!TodosValidos(c)) return false;
            }
            return true;
        }
    }

    public class CommandUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Enabled starts true, so a handler that does not touch it leaves the command enabled.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
    }

    public delegate void CommandUpdateEventHandler(object sender, CommandUpdateEventArgs e);

    /// <summary>Um comando da tela, ligado a itens de menu e botões pela lista de comandos.</summary>
    public class Command : Component
    {
        public Command() { }

        public Command(IContainer container)
        {
            // A null container is allowed, and the command is then simply not added to one.
            container?.Add(this);
        }

        public string Description { get; set; } = string.Empty;
        public string ToolTipText { get; set; } = string.Empty;
        public bool UpdateOnly { get; set; }

        public event EventHandler CommandExecute;
        public event CommandUpdateEventHandler CommandUpdate;

        public bool Enabled { get; private set; } = true;
        public bool Checked { get; private set; }

        /// <summary>
        /// Refreshes Enabled through Atualiza first, so a command that handlers disable does
        /// nothing. A WKConsistenciaException from a handler is shown as a warning titled "Radar";
        /// any other exception reaches the caller.
        /// </summary>
        public void Execute()
        {
            Atualiza();
            if (!Enabled) return;
            try
            {
                CommandExecute?.Invoke(this, EventArgs.Empty);
            }
            catch (WKConsistenciaException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Radar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>Recalcula Enabled/Checked pelo CommandUpdate.</summary>
        public void Atualiza()
        {
            // With no CommandUpdate handler, Enabled and Checked keep their last values. With
            // handlers, Enabled is reset to true and Checked carries the previous value. All
            // handlers share one args object, so the last one to write a value decides it.
            var e = new CommandUpdateEventArgs { Enabled = Enabled, Checked = Checked };
            if (CommandUpdate != null)
            {
                e.Enabled = true;
                CommandUpdate(this, e);
            }
            Enabled = e.Enabled;
            Checked = e.Checked;
        }
    }

    /// <summary>
    /// Values are powers of two so they can be combined. Mostra(RegistroCollection) tests
    /// MostraInicial to show a record's Inicial state instead of Editado.
    /// </summary>
    [Flags]
    public enum DataBindActions
    {
        Default = 0,
        Mostra = 1,
        Recupera = 2,
        MostraInicial = 4,
        Value = 8,
        ValueMember = 16,
        DisplayMember = 32
    }

    public enum DataBindFormat
    {
        Normal
    }

    /// <summary>Controle que dá e recebe o valor de uma propriedade do registro.</summary>
    public interface IControleValor
    {
        /// <summary>
        /// SetValor and GetValor use Valor ahead of Text or Checked, so these controls exchange
        /// typed values instead of strings.
        /// </summary>
        object Valor { get; set; }
    }

    /// <summary>
    /// Liga controles às propriedades de um registro: Mostra põe os valores nos controles,
    /// Recupera lê os controles para o registro editado.
    /// </summary>
    [ProvideProperty("BindProperty", typeof(Control))]
    public class FormDataBinder : Component, IExtenderProvider
    {
        /// <summary>
        /// Maps each bound control to the name of the public property it shows; the designer fills
        /// it through the BindProperty extender property.
        /// </summary>
        private readonly Dictionary<Control, string> propriedades = new Dictionary<Control, string>();
        /// <summary>
        /// Holds the DataBindActions set for each control; a control with no entry is treated as
        /// having no flags.
        /// </summary>
        private readonly Dictionary<Control, DataBindActions> acoes = new Dictionary<Control, DataBindActions>();

        public bool CanExtend(object extendee) => extendee is Control;

        public void SetBindProperty(Control controle, string propriedade)
        {
            // A null or empty name unbinds the control.
            if (string.IsNullOrEmpty(propriedade)) propriedades.Remove(controle);
            else propriedades[controle] = propriedade;
        }

        public string GetBindProperty(Control controle) => propriedades.TryGetValue(controle, out var p) ? p : null;

        public void SetBindActions(Control controle, DataBindActions acao) => acoes[controle] = acao;

        public void SetBindFormat(Control controle, DataBindFormat formato) { }

        public void Mostra(RegistroCollection registros)
        {
            // An empty collection leaves the controls untouched; otherwise only the first record
            // is shown.
            if (registros.Count == 0) return;
            foreach (var par in propriedades)
            {
                // True only when MostraInicial is among the control's flags; for example, Mostra |
                // MostraInicial (5) selects registros[0].Inicial.
                bool inicial = acoes.TryGetValue(par.Key, out var a) && (a & DataBindActions.MostraInicial) != 0;
                Mostra(inicial ? registros[0].Inicial : registros[0].Editado, par.Key, par.Value);
            }
        }

        public void Mostra(object registro)
        {
            foreach (var par in propriedades) Mostra(registro, par.Key, par.Value);
        }

        /// <summary>
        /// A null record, or a property name the record's type does not have, leaves the control
        /// unchanged.
        /// </summary>
        private static void Mostra(object registro, Control controle, string propriedade)
        {
            if (registro == null) return;
            var prop = registro.GetType().GetProperty(propriedade);
            if (prop == null) return;
            SetValor(controle, prop.GetValue(registro, null));
        }

        /// <summary>Lê os controles ligados para cada registro editado (só os que mostram e recuperam).</summary>
        public void Recupera(RegistroCollection registros)
        {
            // Every record's Editado receives the same control values, so editing several records
            // at once writes one set of values into all of them.
            foreach (var reg in registros)
            {
                if (reg.Editado == null) continue;
                foreach (var par in propriedades)
                {
                    var prop = reg.Editado.GetType().GetProperty(par.Value);
                    // Read-only properties are skipped, as are names the type does not have.
                    if (prop == null || !prop.CanWrite) continue;
                    var valor = GetValor(par.Key, prop.PropertyType);
                    // A null from GetValor leaves the property as it was.
                    if (valor != null) prop.SetValue(reg.Editado, valor, null);
                }
            }
        }

        /// <summary>
        /// The IControleValor case comes first because those controls are also TextBox or ComboBox
        /// subclasses. A CheckBox is checked only by a bool true, so null unchecks it. A ComboBox
        /// selects the value only when Items contains it; otherwise it falls to the default case
        /// and receives the text.
        /// </summary>
        internal static void SetValor(Control controle, object valor)
        {
            switch (controle)
            {
                case IControleValor c: c.Valor = valor; break;
                case CheckBox cb: cb.Checked = valor is bool b && b; break;
                case ComboBox combo when valor != null && combo.Items.Contains(valor): combo.SelectedItem = valor; break;
                default: controle.Text = valor?.ToString() ?? string.Empty; break;
            }
        }

        /// <summary>
        /// A ComboBox without IControleValor has no case of its own, so its Text is what gets
        /// converted.
        /// </summary>
        internal static object GetValor(Control controle, Type tipo)
        {
            object valor;
            switch (controle)
            {
                case IControleValor c: valor = c.Valor; break;
                case CheckBox cb: valor = cb.Checked; break;
                default: valor = controle.Text; break;
            }
            return Converte(valor, tipo);
        }

        /// <summary>
        /// Turns a control value into the property's type. An instance already of that type passes
        /// through unchanged, and other values are converted from trimmed text. For example, "
        /// 1.234,56 " for a decimal property becomes 1234.56 under pt-BR rules. Only
        /// FormatException and OverflowException become the type's default instance; other
        /// exceptions reach the caller.
        /// </summary>
        internal static object Converte(object valor, Type tipo)
        {
            if (valor == null) return null;
            if (tipo.IsInstanceOfType(valor)) return valor;
            var texto = Convert.ToString(valor)?.Trim() ?? string.Empty;
            try
            {
                // String, enum and the three parsed types are handled before the empty-text check,
                // so their own parsing deals with empty text.
                if (tipo == typeof(string)) return texto;
                if (tipo.IsEnum) return Enum.Parse(tipo, texto);
                if (tipo == typeof(Competencia)) return Competencia.Parse(texto);
                if (tipo == typeof(MesAno)) return MesAno.Parse(texto);
                if (tipo == typeof(ChaveComposta)) return ChaveComposta.Parse(texto);
                // Empty text gives the default of a value type, such as 0 for int.
                if (texto.Length == 0) return Activator.CreateInstance(tipo);
                return Convert.ChangeType(texto, tipo, System.Globalization.CultureInfo.GetCultureInfo("pt-BR"));
            }
            catch (FormatException)
            {
                return Activator.CreateInstance(tipo);
            }
            catch (OverflowException)
            {
                return Activator.CreateInstance(tipo);
            }
        }
    }

    public class WKTextBox : TextBox
    {
        private bool numerico;

        /// <summary>Só aceita dígitos.</summary>
        public bool Numerico
        {
            get => numerico;
            set => numerico = value;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // While Numerico is set, any typed character that is neither a digit nor a control
            // character such as Backspace is marked handled and never reaches the text.
            if (numerico && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>Caixa com máscara simples de dígitos.</summary>
    public class WKMaskedTextBox : MaskedTextBox
    {
    }

    public enum TipoDataTextBox
    {
        Data,
        MesAno
    }

    /// <summary>Data "dd/MM/aaaa"; vazia ou "00/00/0000" é DateTime.MinValue.</summary>
    public class DataTextBox : TextBox, IControleValor
    {
        public DataTextBox()
        {
            // "00/00/0000" is the text that Data reads back as DateTime.MinValue; MaxLength 10
            // fits dd/MM/yyyy.
            Text = "00/00/0000";
            MaxLength = 10;
        }

        public TipoDataTextBox Tipo { get; set; } = TipoDataTextBox.Data;

        /// <summary>Mês/ano do campo (no tipo MesAno).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MesAno MesAno
        {
            // In Data mode, the month and year are taken from Data, and DateTime.MinValue maps to
            // MesAno.MinValue.
            get => Tipo == TipoDataTextBox.MesAno ? MesAno.Parse(Text) : (Data == DateTime.MinValue ? MesAno.MinValue : new MesAno(Data.Month, Data.Year));
            // In Data mode, a non-minimum value is written as value.DataInicial in dd/MM/yyyy.
            set => Text = Tipo == TipoDataTextBox.MesAno ? value.ToString() : (value == MesAno.MinValue ? "00/00/0000" : value.DataInicial.ToString("dd/MM/yyyy"));
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Data
        {
            get
            {
                if (Tipo == TipoDataTextBox.MesAno)
                {
                    var m = MesAno.Parse(Text);
                    return m == MesAno.MinValue ? DateTime.MinValue : m.DataInicial;
                }
                // Only exact dd/MM/yyyy text parses, and anything else gives DateTime.MinValue,
                // including "00/00/0000" and blank text.
                return DateTime.TryParseExact(Text.Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d) ? d : DateTime.MinValue;
            }
            set
            {
                // MesAno mode writes MM/yyyy, with "00/0000" standing for DateTime.MinValue.
                if (Tipo == TipoDataTextBox.MesAno)
                    Text = value == DateTime.MinValue ? "00/0000" : value.ToString("MM/yyyy");
                else
                    Text = value == DateTime.MinValue ? "00/00/0000" : value.ToString("dd/MM/yyyy");
            }
        }

        object IControleValor.Valor
        {
            // Returns a MesAno in MesAno mode and a DateTime otherwise, so Converte passes it
            // straight through when the property has the matching type.
            get => Tipo == TipoDataTextBox.MesAno ? (object)MesAno.Parse(Text) : Data;
            set
            {
                // A DateTime goes through Data so its format follows Tipo; a MesAno uses its own
                // ToString; anything else is shown as text.
                if (value is DateTime d) Data = d;
                else if (value is MesAno m) Text = m.ToString();
                else Text = value?.ToString() ?? string.Empty;
            }
        }
    }

    /// <summary>Competência "MM/aaaa" (13 para o 13º); vazia é Competencia.MinValue.</summary>
    public class CompetenciaTextBox : TextBox, IControleValor
    {
        public CompetenciaTextBox()
        {
            // "00/0000" with MaxLength 7 matches the MM/yyyy layout.
            Text = "00/0000";
            MaxLength = 7;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Competencia Competencia
        {
            get => Competencia.Parse(Text);
            set => Text = value.ToString();
        }

        object IControleValor.Valor
        {
            get => Competencia;
            // A MesAno is wrapped in a Competencia; any other value, null included, becomes
            // Competencia.MinValue.
            set => Competencia = value is Competencia c ? c : value is MesAno m ? new Competencia(m) : Competencia.MinValue;
        }
    }

    public enum OpcoesValorTextBox
    {
        Valor,
        Percentual,
        Quantidade
    }

    /// <summary>Valor decimal com casas fixas.</summary>
    public class WKValorTextBox : TextBox, IControleValor
    {
        public WKValorTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            // "0,00" matches the default of two decimal places in pt-BR format.
            Text = "0,00";
        }

        public int CasasDecimais { get; set; } = 2;
        public int MaximoInteiros { get; set; } = 14;
        public OpcoesValorTextBox Opcoes { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor
        {
            // Strips any "%" and parses with pt-BR rules; for example, "1.234,50%" gives 1234.50,
            // and unparsable text gives 0.
            get => decimal.TryParse(Text.Replace("%", "").Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("pt-BR"), out var v) ? v : 0m;
            // Formats with CasasDecimais digits; for example, 1234.5 with 2 places gives
            // "1.234,50". A trailing "%" already in the text is kept.
            set => Text = value.ToString("N" + CasasDecimais, System.Globalization.CultureInfo.GetCultureInfo("pt-BR")) + (Text.EndsWith("%") ? "%" : "");
        }

        /// <summary>Percentual quando o texto termina em "%"; Nulo quando não há valor.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoValor TipoValor
        {
            // A trailing "%" wins, so "0,00%" is Percentual; otherwise zero is Nulo.
            get => Text.Trim().EndsWith("%") ? TipoValor.Percentual : Valor == 0m ? TipoValor.Nulo : TipoValor.Valor;
            set
            {
                // Only Percentual adds "%"; Nulo and Valor both rewrite the current number without
                // the sign, so setting Nulo does not clear the amount.
                var v = Valor.ToString("N" + CasasDecimais, System.Globalization.CultureInfo.GetCultureInfo("pt-BR"));
                Text = value == TipoValor.Percentual ? v + "%" : v;
            }
        }

        object IControleValor.Valor
        {
            get => Valor;
            // A null clears the amount to 0; other values go through Convert.ToDecimal.
            set => Valor = value == null ? 0m : Convert.ToDecimal(value);
        }
    }

    /// <summary>Complemento do histórico; MascaraComplemento é o texto do histórico que ele completa.</summary>
    public class ComplementoTextBox : TextBox
    {
        private string mascara = string.Empty;

        /// <summary>Lado do histórico em que o complemento entra.</summary>
        public Posicao Posicao { get; set; }

        public string MascaraComplemento
        {
            get => mascara;
            set
            {
                // A null mask counts as empty, and an empty mask disables the box and clears its
                // text.
                mascara = value ?? string.Empty;
                Enabled = mascara.Length > 0;
                if (mascara.Length == 0) Text = string.Empty;
            }
        }
    }

    /// <summary>Lista dos valores de um enum pela descrição; Filtro esconde valores pelo nome.</summary>
    public class BaseEnumComboBox : ComboBox, IControleValor
    {
        private Type enumType;
        /// <summary>
        /// Holds enum member names (not descriptions) that Carrega leaves out of the list.
        /// </summary>
        private string[] filtro = new string[0];

        public const string NENHUM = "(Nenhum)";

        public BaseEnumComboBox()
        {
            // DropDownList allows only the listed items to be chosen.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type EnumType
        {
            get => enumType;
            set { enumType = value; Carrega(); }
        }

        public string[] Filtro
        {
            get => filtro;
            set { filtro = value ?? new string[0]; Carrega(); }
        }

        /// <summary>
        /// Rebuilds the list, which runs whenever EnumType or Filtro is set. The previous selection
        /// is restored when it is still listed. When that value has been filtered out, nothing ends
        /// up selected. The first item is chosen only when there was no previous selection.
        /// </summary>
        protected void Carrega()
        {
            if (enumType == null) return;
            var atual = SelectedItem as ItemEnum;
            BeginUpdate();
            Items.Clear();
            foreach (Enum v in Enum.GetValues(enumType))
            {
                if (filtro.Contains(v.ToString())) continue;
                Items.Add(new ItemEnum(v));
            }
            EndUpdate();
            if (atual != null) SelecionaValor(atual.Valor);
            else if (Items.Count > 0) SelectedIndex = 0;
        }

        /// <summary>Valor escolhido (o valor zero do enum quando nada está escolhido).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Enum ValorSelecionado
        {
            // With nothing selected, returns the zero value of EnumType even when no member has
            // value zero; it returns null when EnumType is not set.
            get => (SelectedItem as ItemEnum)?.Valor ?? (enumType == null ? null : (Enum)Enum.ToObject(enumType, 0));
            set => SelecionaValor(value);
        }

        private void SelecionaValor(Enum valor)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                // Items match by value equality, so a value of another enum type never matches; a
                // value that is not found leaves the selection unchanged.
                if (Items[i] is ItemEnum it && Equals(it.Valor, valor)) { SelectedIndex = i; return; }
            }
        }

        /// <summary>Valor escolhido, como object (o zero do enum limpa).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedEnumValue
        {
            get => ValorSelecionado;
            // Non-enum values, null included, are ignored.
            set { if (value is Enum e) ValorSelecionado = e; }
        }

        object IControleValor.Valor
        {
            get => ValorSelecionado;
            set { if (value is Enum e) ValorSelecionado = e; }
        }

        public override string Text
        {
            // Any selected zero-valued item reports NENHUM here, whatever its name, while the list
            // shows NENHUM only for a zero member named "Nenhum".
            get => SelectedItem is ItemEnum it ? (Convert.ToInt64(it.Valor) == 0 ? NENHUM : it.ToString()) : base.Text;
            set => base.Text = value;
        }

        private sealed class ItemEnum
        {
            public ItemEnum(Enum valor) { Valor = valor; }
            public Enum Valor { get; }
            public override string ToString() => Convert.ToInt64(Valor) == 0 && Valor.ToString() == "Nenhum" ? NENHUM : EnumHelper.GetDescricao(Valor);
            /// <summary>
            /// Items compare by enum value, so two items built for the same value are equal.
            /// </summary>
            public override bool Equals(object obj) => obj is ItemEnum o && Equals(o.Valor, Valor);
            public override int GetHashCode() => Valor.GetHashCode();
        }
    }

    /// <summary>Lista de um enum com tipo fixo.</summary>
    public class BaseEnumComboBox<T> : BaseEnumComboBox where T : struct
    {
        public BaseEnumComboBox()
        {
            EnumType = typeof(T);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T Selecionado
        {
            // Unboxes the selected value to T, giving default(T) when no EnumType is set.
            get => ValorSelecionado == null ? default(T) : (T)(object)ValorSelecionado;
            set => ValorSelecionado = (Enum)(object)value;
        }
    }

    public class WKTabControl : TabControl
    {
        /// <summary>
        /// Disabled pages stay in the collection and can still be shown, but the Selecting handler
        /// refuses to switch to them.
        /// </summary>
        private readonly HashSet<TabPage> desabilitadas = new HashSet<TabPage>();

        public WKTabControl()
        {
            Selecting += (s, e) => { if (e.TabPage != null && desabilitadas.Contains(e.TabPage)) e.Cancel = true; };
        }

        /// <summary>Desenha o título das abas (as desabilitadas em cinza).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // WinForms raises DrawItem only when DrawMode is OwnerDrawFixed, and the text is then
            // drawn centered over the base drawing.
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            var page = TabPages[e.Index];
            var cor = desabilitadas.Contains(page) ? SystemColors.GrayText : SystemColors.ControlText;
            TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds, cor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>Uma aba desabilitada não pode ser escolhida.</summary>
        public void EnableTab(TabPage page, bool habilita)
        {
            if (habilita) desabilitadas.Remove(page); else desabilitadas.Add(page);
            // Only direct children are changed, but their descendants also report disabled because
            // a control is disabled when its parent is.
            foreach (Control c in page.Controls) c.Enabled = habilita;
        }
    }

    public class WKSplitter : Splitter
    {
    }

    /// <summary>Rótulo de descrição que mostra o texto inteiro como dica.</summary>
    public class WKToolTipLabel : Label
    {
        private readonly ToolTip toolTip;

        public WKToolTipLabel() : this(null) { }

        public WKToolTipLabel(IContainer container)
        {
            // The label is added to the container only when one is passed, and the parameterless
            // constructor passes null.
            container?.Add(this);
            toolTip = new ToolTip();
            // AutoEllipsis shortens text that does not fit; the tooltip set in OnTextChanged still
            // shows all of it.
            AutoEllipsis = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Runs on every text change, so the tooltip always matches the current text.
            toolTip.SetToolTip(this, Text);
        }
    }
}

namespace WK.Windows
{
    /// <summary>Progresso de um processamento longo (etapas e se pode ser interrompido).</summary>
    [Serializable]
    public class ProgressBarEventArgs : WK.Remoting.RemoteEventArgs
    {
        /// <summary>
        /// Starts with a fresh parameters object, which InternalSetParametrosProgressoBar can
        /// replace.
        /// </summary>
        public WK.Radar.Folha.eSocial.Internal.ParametrosGravacaoProgressBar ParametrosProgressBar { get; private set; } = new WK.Radar.Folha.eSocial.Internal.ParametrosGravacaoProgressBar();
        public bool Reinicializar { get; set; }
        public bool PodeAbortar { get; set; } = true;

        public void InternalSetParametrosProgressoBar(WK.Radar.Folha.eSocial.Internal.ParametrosGravacaoProgressBar parametros) => ParametrosProgressBar = parametros;

        /// <summary>
        /// Prepares a new run: a null or empty message becomes "Gravando...", the position returns
        /// to 0 and the finished flag is cleared.
        /// </summary>
        public void InternalInicializa(string mensagem)
        {
            Mensagem = string.IsNullOrEmpty(mensagem) ? "Gravando..." : mensagem;
            Atual = 0;
            Finalizado = false;
        }
    }
}
