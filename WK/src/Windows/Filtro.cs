/*
 * Filters an in-memory list of records through configurable fields and a generated dialog.
 * AdicionaCampo compiles a property selector into a CampoFiltro, and the fluent control methods
 * set its delegates: CriaControle builds the input, LeValores reads it, Limpa clears it and Chave
 * maps a chosen value to a comparable key. MontarForm adds one row per field that has a control,
 * or two controls for Intervalo. OK copies each control's values into Valores and calls
 * FiltrarCampos, which passes the list stored by SetDataSource through every field's Filtra in
 * order and raises OnFiltrar with the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using WK.Radar;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Fields;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace WK.Windows.Filtro.Enums
{
    /// <summary>Como um campo filtra: igual ao valor, ou entre dois valores.</summary>
    public enum TipoFiltro
    {
        Igualdade,
        Comparacao,
        /// <summary>
        /// Only Intervalo changes behaviour: the form adds a second control, and Filtra keeps
        /// values between the two bounds; every other member filters by equality.
        /// </summary>
        Intervalo,
        FiltroSomenteDeIgualdade
    }

    public enum TamanhoTelaFiltro
    {
        Normal,
        /// <summary>
        /// Widens the filter form from 460 to 560 pixels.
        /// </summary>
        Grande
    }
}

namespace WK.Windows.Filtro.Interface
{
    /// <summary>Controle de filtro que escolhe vários registros.</summary>
    public interface ISelecaoMultipla
    {
        /// <summary>
        /// LeValores stores these records as the field's values, and Chave then maps each one to
        /// its key.
        /// </summary>
        IEnumerable<object> GetRegistrosSelecionados();
        void LimpaSelecao();
    }
}

namespace WK.Windows.Filtro.Objetos
{
    public class OnFiltrarEventArgs<T> : EventArgs
    {
        /// <summary>
        /// FiltrarCampos passes a materialized list and only the fields that currently hold values.
        /// </summary>
        public OnFiltrarEventArgs(IEnumerable<T> lista, IEnumerable<CampoFiltro<T>> campos)
        {
            ListaFiltrada = lista;
            CamposFiltrados = campos;
        }

        public IEnumerable<T> ListaFiltrada { get; }
        public IEnumerable<CampoFiltro<T>> CamposFiltrados { get; }
    }

    public class OnFiltrarCustomEventArgs<T> : EventArgs
    {
        /// <summary>
        /// The list is the result of the fields applied before this one, in the order they were
        /// added.
        /// </summary>
        public OnFiltrarCustomEventArgs(IEnumerable<T> lista, CampoFiltro<T> campo)
        {
            ListaFiltrada = lista;
            CampoFiltro = campo;
        }

        public IEnumerable<T> ListaFiltrada { get; }
        public CampoFiltro<T> CampoFiltro { get; }
    }
}

namespace WK.Windows.Filtro.Fields
{
    /// <summary>
    /// Um campo do filtro: a propriedade do registro, o rótulo, o controle da tela de filtro e a
    /// regra de filtragem (igualdade, intervalo ou uma função própria).
    /// </summary>
    public class CampoFiltro<T>
    {
        /// <summary>
        /// The compiled selector is wrapped to return object, so value-type properties arrive
        /// boxed.
        /// </summary>
        private readonly Func<T, object> propriedade;
        /// <summary>
        /// Null until a control method is called; MontarForm skips fields without it.
        /// </summary>
        internal Func<Control> CriaControle;
        /// <summary>
        /// The default yields no values, so the field never filters.
        /// </summary>
        internal Func<Control, object[]> LeValores = c => new object[0];
        internal Action<Control> Limpa = c => c.Text = string.Empty;
        /// <summary>
        /// Identity except for multiple selection, where a selected entity is mapped to its key
        /// before comparison.
        /// </summary>
        internal Func<object, object> Chave = v => v;
        /// <summary>
        /// When set, it replaces the built-in comparison and receives this field as its first
        /// argument.
        /// </summary>
        internal Func<object, OnFiltrarCustomEventArgs<T>, IEnumerable<T>> Custom;

        internal CampoFiltro(Func<T, object> propriedade, Type tipoPropriedade)
        {
            this.propriedade = propriedade;
            TipoPropriedade = tipoPropriedade;
        }

        public string Descricao { get; private set; } = string.Empty;
        public string NomeControle { get; private set; } = string.Empty;
        public TipoFiltro TipoFiltro { get; private set; } = TipoFiltro.Igualdade;
        public Type TipoPropriedade { get; }

        /// <summary>Valores escolhidos na tela de filtro (vazio: o campo não filtra).</summary>
        public object[] Valores { get; internal set; } = new object[0];

        internal Control Controle { get; set; }
        /// <summary>
        /// Set only for Intervalo fields, as the end-of-range control.
        /// </summary>
        internal Control ControleFinal { get; set; }

        public CampoFiltro<T> ComDescricao(string descricao) { Descricao = descricao; return this; }
        public CampoFiltro<T> ComControl(string nome) { NomeControle = nome; return this; }
        public CampoFiltro<T> ParaFiltragem(TipoFiltro tipo) { TipoFiltro = tipo; return this; }

        public CampoFiltro<T> FiltroCustom(Func<object, OnFiltrarCustomEventArgs<T>, IEnumerable<T>> filtro)
        {
            Custom = filtro;
            return this;
        }

        public CampoFiltro<T> MaskedTextBox(string mascara, bool ocultarMascaraVazia)
        {
            // Trimmed text becomes the single value; blank text gives no value.
            CriaControle = () => new TextBox { Width = 120 };
            LeValores = c => c.Text.Trim().Length == 0 ? new object[0] : new object[] { c.Text.Trim() };
            return this;
        }

        public CampoFiltro<T> CompetenciaTextBox()
        {
            CriaControle = () => new CompetenciaTextBox { Width = 70, Text = "" };
            // Competencia.MinValue counts as empty.
            LeValores = c => ((CompetenciaTextBox)c).Competencia == Competencia.MinValue ? new object[0] : new object[] { ((CompetenciaTextBox)c).Competencia };
            return this;
        }

        public CampoFiltro<T> BaseEnumComboBox<TEnum>() where TEnum : struct
        {
            CriaControle = () => new BaseEnumComboBox<TEnum> { Width = 200 };
            LeValores = c =>
            {
                var v = ((BaseEnumComboBox<TEnum>)c).ValorSelecionado;
                // A null selection or an enum member with value zero means no filter.
                return v == null || Convert.ToInt64(v) == 0 ? new object[0] : new object[] { v };
            };
            // Clearing selects the first item, or nothing when the list is empty.
            Limpa = c => ((ComboBox)c).SelectedIndex = ((ComboBox)c).Items.Count > 0 ? 0 : -1;
            return this;
        }

        /// <summary>Lista de marcar: o registro passa quando seu valor é um dos marcados.</summary>
        public CampoFiltro<T> CheckableTextBox<TEnum>(float razaoTamanho = 1) where TEnum : struct
        {
            CriaControle = () =>
            {
                var lista = new CheckedListBox { Width = 250, Height = 64, CheckOnClick = true };
                // Enum members with value zero are left out of the list.
                foreach (var v in Enum.GetValues(typeof(TEnum))) if (Convert.ToInt64(v) != 0) lista.Items.Add(v);
                return lista;
            };
            // All checked items become values, and a record passes when it equals any one of them.
            LeValores = c => ((CheckedListBox)c).CheckedItems.Cast<object>().ToArray();
            Limpa = c => { var l = (CheckedListBox)c; for (int i = 0; i < l.Items.Count; i++) l.SetItemChecked(i, false); };
            return this;
        }

        /// <summary>Todos / Sim / Não para um campo lógico.</summary>
        public CampoFiltro<T> TipoDecisaoComboBox()
        {
            CriaControle = () =>
            {
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
                combo.Items.AddRange(new object[] { "Todos", "Sim", "Não" });
                combo.SelectedIndex = 0;
                return combo;
            };
            LeValores = c => ((ComboBox)c).SelectedIndex <= 0 ? new object[0] : new object[] { ((ComboBox)c).SelectedIndex == 1 };
            Limpa = c => ((ComboBox)c).SelectedIndex = 0;
            return this;
        }

        /// <summary>Caixa de busca (F4) de um registro; filtra pelo valor dela.</summary>
        public CampoFiltro<T> F4TextBox<TControl>() where TControl : Control, new()
        {
            CriaControle = () => new TControl { Width = 120 };
            LeValores = c =>
            {
                // Uses Valor when the control implements IControleValor, otherwise the text. Null,
                // blank text or a value type's default counts as empty; an int Valor of 0, for
                // example, equals Activator.CreateInstance(typeof(int)) and gives no value.
                var v = c is IControleValor cv ? cv.Valor : c.Text;
                if (v == null || (v is string s && s.Trim().Length == 0)) return new object[0];
                if (v.GetType().IsValueType && v.Equals(Activator.CreateInstance(v.GetType()))) return new object[0];
                return new object[] { v };
            };
            Limpa = c => { if (c is IControleValor cv) cv.Valor = null; else c.Text = string.Empty; };
            return this;
        }

        /// <summary>Caixa de seleção múltipla de registros; filtra pela chave de cada escolhido.</summary>
        public SelecaoMultiplaFiltro<T, TControl> F4TextBoxSelecaoMultipla<TEntidade, TControl>(Func<TEntidade, object> chave, object parametro = null)
            where TControl : Control, Interface.ISelecaoMultipla, new()
        {
            // The selection object exists before the factory, and the factory reads
            // sel.Propriedades each time it runs. Property settings registered later through
            // SetaPropriedadeControl are therefore applied when the form builds the control.
            var sel = new SelecaoMultiplaFiltro<T, TControl>(this);
            CriaControle = () =>
            {
                var c = new TControl { Width = 250 };
                foreach (var acao in sel.Propriedades) acao(c);
                return c;
            };
            LeValores = c => ((Interface.ISelecaoMultipla)c).GetRegistrosSelecionados().ToArray();
            Limpa = c => ((Interface.ISelecaoMultipla)c).LimpaSelecao();
            // Values that are not TEntidade pass through unchanged.
            Chave = v => v is TEntidade e ? chave(e) : v;
            // Returns the selection object rather than the field, so the fluent chain continues
            // with SetaPropriedadeControl.
            return sel;
        }

        /// <summary>
        /// With no values, the list comes back untouched. Otherwise a custom function wins.
        /// Intervalo with exactly two keys keeps records between the bounds inclusively, where a
        /// null bound is open: Valores [5, null] keeps v &gt;= 5, and records whose property is
        /// null or not IComparable are dropped. Every other case keeps records equal to any key.
        /// The Where clauses are deferred until FiltrarCampos calls ToList.
        /// </summary>
        internal IEnumerable<T> Filtra(IEnumerable<T> lista)
        {
            if (Valores.Length == 0) return lista;
            if (Custom != null) return Custom(this, new OnFiltrarCustomEventArgs<T>(lista, this));
            var chaves = Valores.Select(Chave).ToList();
            if (TipoFiltro == TipoFiltro.Intervalo && chaves.Count == 2)
            {
                var de = chaves[0] as IComparable;
                var ate = chaves[1] as IComparable;
                return lista.Where(x =>
                {
                    var v = propriedade(x) as IComparable;
                    return v != null && (de == null || v.CompareTo(de) >= 0) && (ate == null || v.CompareTo(ate) <= 0);
                });
            }
            return lista.Where(x =>
            {
                var v = propriedade(x);
                return chaves.Any(k => Iguais(v, k));
            });
        }

        /// <summary>
        /// Null matches only null. Enums match by underlying number, even across enum types. A
        /// string key is trimmed and compared with valor.ToString() ignoring case, with no numeric
        /// attempt. Otherwise both sides are compared as decimals, so int 3 matches long 3. A cast,
        /// format or overflow failure falls back to a case-insensitive ToString comparison.
        /// </summary>
        private static bool Iguais(object valor, object chave)
        {
            if (valor == null || chave == null) return valor == chave;
            if (valor.Equals(chave)) return true;
            if (valor is Enum && chave is Enum) return Convert.ToInt64(valor) == Convert.ToInt64(chave);
            try
            {
                if (chave is string s) return string.Equals(valor.ToString(), s.Trim(), StringComparison.OrdinalIgnoreCase);
                return Convert.ToDecimal(valor) == Convert.ToDecimal(chave);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return string.Equals(valor.ToString(), chave.ToString(), StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    /// <summary>Campo de seleção múltipla: permite ajustar propriedades da caixa criada.</summary>
    public class SelecaoMultiplaFiltro<T, TControl> where TControl : Control
    {
        private readonly CampoFiltro<T> campo;
        /// <summary>
        /// Run in order on every control the field's factory creates.
        /// </summary>
        internal readonly List<Action<TControl>> Propriedades = new List<Action<TControl>>();

        internal SelecaoMultiplaFiltro(CampoFiltro<T> campo) { this.campo = campo; }

        public SelecaoMultiplaFiltro<T, TControl> SetaPropriedadeControl<TC, TValor>(Expression<Func<TC, TValor>> propriedade, TValor valor) where TC : TControl
        {
            // The expression must be a direct property access such as c => c.Propriedade; any
            // other body fails these casts.
            var membro = (PropertyInfo)((MemberExpression)propriedade.Body).Member;
            Propriedades.Add(c => membro.SetValue(c, valor, null));
            return this;
        }
    }
}

namespace WK.Windows.Filtro
{
    /// <summary>
    /// Filtro de uma lista de registros: campos (AdicionaCampo), tela de filtro (MontarForm) e a
    /// lista filtrada entregue pelo evento OnFiltrar.
    /// </summary>
    public class FiltroHelper<T>
    {
        private readonly List<CampoFiltro<T>> campos = new List<CampoFiltro<T>>();
        private List<T> dataSource = new List<T>();

        public FiltroHelper(string nome, AbreEmpresaResult empresa)
        {
            Nome = nome;
            Empresa = empresa;
        }

        public string Nome { get; }
        public AbreEmpresaResult Empresa { get; }

        public event EventHandler<OnFiltrarEventArgs<T>> OnFiltrar;

        /// <summary>
        /// The selector is compiled once. The call order fixes both the form layout and the order
        /// in which fields filter.
        /// </summary>
        public CampoFiltro<T> AdicionaCampo<TProp>(Expression<Func<T, TProp>> propriedade)
        {
            var f = propriedade.Compile();
            var campo = new CampoFiltro<T>(x => f(x), typeof(TProp));
            campos.Add(campo);
            return campo;
        }

        public void SetDataSource(IEnumerable<T> lista)
        {
            // Copies into a new list, so later changes to the caller's collection are not seen,
            // while AtualizaRegistros and ExcluiRegistro edit this copy.
            dataSource = lista.ToList();
        }

        /// <summary>Aplica os valores atuais dos campos e entrega a lista filtrada.</summary>
        public void FiltrarCampos()
        {
            IEnumerable<T> lista = dataSource;
            foreach (var c in campos) lista = c.Filtra(lista);
            // Includes fields with a custom function, as long as they hold values.
            var filtrados = campos.Where(c => c.Valores.Length > 0).ToList();
            OnFiltrar?.Invoke(this, new OnFiltrarEventArgs<T>(lista.ToList(), filtrados));
        }

        /// <summary>Troca, na lista guardada, o registro de mesma chave pelo editado (ou o inclui).</summary>
        public void AtualizaRegistros(Func<T, IComparable> chave, T editado)
        {
            var k = chave(editado);
            // The first record with an equal key is replaced; with no match, the edited record is
            // appended.
            int i = dataSource.FindIndex(x => chave(x).CompareTo(k) == 0);
            if (i >= 0) dataSource[i] = editado; else dataSource.Add(editado);
        }

        public void ExcluiRegistro(Func<T, IComparable> chave, T registro)
        {
            if (registro == null) return;
            var k = chave(registro);
            // Removes every record with an equal key; a null record is ignored.
            dataSource.RemoveAll(x => chave(x).CompareTo(k) == 0);
        }

        public Form MontarForm(string titulo, string diretorioAjuda, string contextoAjuda)
        {
            return MontarForm(titulo, diretorioAjuda, contextoAjuda, TamanhoTelaFiltro.Normal);
        }

        /// <summary>Tela de filtro: um rótulo e um controle por campo; OK filtra, Limpar zera.</summary>
        public Form MontarForm(string titulo, string diretorioAjuda, string contextoAjuda, TamanhoTelaFiltro tamanho)
        {
            var form = new FiltroForm { Text = titulo, Width = tamanho == TamanhoTelaFiltro.Grande ? 560 : 460 };
            // Running top of the current row: each row advances by the larger of the control
            // height and 22, plus 6, so a 20-pixel TextBox row takes 28.
            int y = 12;
            foreach (var campo in campos)
            {
                // Skipped fields keep whatever Valores they hold and still filter in
                // FiltrarCampos.
                if (campo.CriaControle == null) continue;
                var label = new Label { Text = campo.Descricao, Left = 10, Top = y + 3, Width = 110 };
                var controle = campo.CriaControle();
                controle.Name = campo.NomeControle;
                controle.Left = 125;
                controle.Top = y;
                form.Controls.Add(label);
                form.Controls.Add(controle);
                campo.Controle = controle;
                if (campo.TipoFiltro == TipoFiltro.Intervalo)
                {
                    // The end control comes from the same factory, placed 10 pixels to the right
                    // of the start control.
                    var final = campo.CriaControle();
                    final.Left = controle.Right + 10;
                    final.Top = y;
                    form.Controls.Add(final);
                    campo.ControleFinal = final;
                }
                y += Math.Max(controle.Height, 22) + 6;
            }
            // Three 75-pixel buttons with 5-pixel gaps span 235 pixels, so starting 250 from the
            // right edge leaves a 15-pixel margin.
            var ok = new Button { Text = "OK", Left = form.ClientSize.Width - 250, Top = y + 8, Width = 75, DialogResult = DialogResult.OK };
            var limpar = new Button { Text = "Limpar", Left = ok.Right + 5, Top = y + 8, Width = 75 };
            var cancelar = new Button { Text = "Cancelar", Left = limpar.Right + 5, Top = y + 8, Width = 75, DialogResult = DialogResult.Cancel };
            form.Controls.AddRange(new Control[] { ok, limpar, cancelar });
            form.AcceptButton = ok;
            form.CancelButton = cancelar;
            form.ClientSize = new Size(form.ClientSize.Width, y + 42);
            // Limpar only clears the controls; Valores keep their old contents until OK is
            // pressed, and the form stays open because the button has no DialogResult.
            limpar.Click += (s, e) => { foreach (var c in campos.Where(x => x.Controle != null)) { c.Limpa(c.Controle); if (c.ControleFinal != null) c.Limpa(c.ControleFinal); } };
            ok.Click += (s, e) =>
            {
                foreach (var c in campos.Where(x => x.Controle != null))
                {
                    var valores = c.LeValores(c.Controle);
                    if (c.ControleFinal != null)
                    {
                        var fim = c.LeValores(c.ControleFinal);
                        // Both ends empty means no filter; otherwise the empty side becomes null,
                        // so a start left blank and an end of 10 gives [null, 10], which keeps v
                        // <= 10.
                        valores = valores.Length == 0 && fim.Length == 0 ? new object[0] : new[] { valores.FirstOrDefault(), fim.FirstOrDefault() };
                    }
                    c.Valores = valores;
                }
                // Filtering and OnFiltrar run inside the click, before DialogResult.OK closes the
                // dialog.
                FiltrarCampos();
            };
            return form;
        }

        /// <summary>Campos do filtro (na ordem em que foram adicionados).</summary>
        public IReadOnlyList<CampoFiltro<T>> Campos => campos;

        /// <summary>
        /// A fixed-size dialog centred on its parent, with no maximize or minimize box and no
        /// taskbar entry.
        /// </summary>
        private sealed class FiltroForm : Form
        {
            public FiltroForm()
            {
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
            }
        }
    }
}
