/*
 * Hosts a Radar module program and the standard machinery of its main window. RadarWinApp creates
 * the main form, opens the starting company in the form's Load event and keeps the window title in
 * step with RadarInstance's open and close events. Those same static events update the status bar
 * and rebuild the FiltroHelper of each filtered main form. RadarCommandList owns the standard
 * commands and finds the main form and editor through its grid, its tool bar or the app; a 300 ms
 * timer polls every command and enables the bound menu items and buttons. The remaining forms are
 * dialogs for choosing a company, waiting, showing progress reported through RemoteEventHandler,
 * and listing occurrences.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Integracao.Radar;
using WK.Radar.Objetos;
using WK.Remoting;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
    /// <summary>
    /// O programa de um módulo do Radar: mostra a janela principal e abre a empresa (a dada por
    /// "/empresa:CODIGO" ou RADAR_EMPRESA, senão a primeira instalada).
    /// </summary>
    public class RadarWinApp : WinApp
    {
        /// <summary>
        /// Null when the running WinApp is not a RadarWinApp.
        /// </summary>
        public static new RadarWinApp Current => WinApp.Current as RadarWinApp;

        /// <summary>Código da empresa a abrir na partida (nulo: a primeira instalada).</summary>
        public static string EmpresaInicial
        {
            get
            {
                // Skip(1) leaves out the program path. The first /empresa: argument wins over the
                // environment variable.
                foreach (var arg in Environment.GetCommandLineArgs().Skip(1))
                {
                    // The prefix is matched ignoring case, and 9 is its length, so /EMPRESA:0012
                    // gives 0012. An argument with nothing after the colon gives an empty code
                    // rather than null, so the fallback to the first installed company is not
                    // taken.
                    if (arg.StartsWith("/empresa:", StringComparison.OrdinalIgnoreCase)) return arg.Substring(9);
                }
                var env = Environment.GetEnvironmentVariable("RADAR_EMPRESA");
                // An unset or empty variable means there is no initial company.
                return string.IsNullOrEmpty(env) ? null : env;
            }
        }

        /// <summary>Cria a janela principal, abre a empresa ao carregá-la e roda o programa.</summary>
        public void Run(Type mainFormType)
        {
            Application.EnableVisualStyles();
            var form = CriaMainForm(mainFormType);
            // The company is opened in Load, after the form's constructor has run, so handlers
            // that the form subscribes there, such as RadarDataFormFiltro's, receive
            // InicializouEmpresa.
            form.Load += (s, e) => AbreEmpresaInicial(form);
            Application.Run(form);
        }

        /// <summary>Cria a janela principal sem rodar o laço de mensagens (telas e testes).</summary>
        public Form CriaMainForm(Type mainFormType)
        {
            // The true argument lets the form type use a non-public parameterless constructor.
            var form = (Form)Activator.CreateInstance(mainFormType, true);
            MainForm = form;
            AtualizaTitulo();
            // Keeps the title in step with each later opening and closing of a company.
            RadarInstance.InicializouEmpresa += (s, e) => AtualizaTitulo();
            RadarInstance.FechouEmpresa += (s, e) => AtualizaTitulo();
            return form;
        }

        /// <summary>Abre a empresa inicial; sem permissão para a tela, avisa e encerra.</summary>
        public bool AbreEmpresaInicial(Form form)
        {
            var empresas = RadarInstance.GetEmpresasInstaladas();
            // With nothing installed and no code given, the form stays open with no company.
            var codigo = EmpresaInicial ?? empresas.FirstOrDefault()?.Empresa;
            if (codigo == null) return false;
            // Throws WKConsistenciaException when the code is not installed.
            RadarInstance.AbreEmpresa(codigo);
            // Permission is checked after the company is open, so an override of PossuiPermissao
            // can read RadarInstance.EmpresaAtual. When the check fails, the company is closed
            // again.
            if (form is RadarMainForm main && !main.PossuiPermissao())
            {
                MessageBox.Show(form, "Usuário sem permissão de acesso a esta rotina.", Nome, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RadarInstance.FechaEmpresa();
                // Closing is posted rather than done at once, because this runs inside the Load
                // handler; the form closes after Load has returned.
                form.BeginInvoke(new Action(form.Close));
                return false;
            }
            return true;
        }

        private void AtualizaTitulo()
        {
            if (MainForm == null) return;
            // With Titulo empty the app's Nome is used, and an open company appends its code and
            // name, as in "Folha - 12 - Razão".
            var titulo = string.IsNullOrEmpty(Titulo) ? Nome : Titulo;
            MainForm.Text = RadarInstance.TemEmpresaAberta ? $"{titulo} - {RadarInstance.EmpresaAtual}" : titulo;
        }

        /// <summary>Recarrega a empresa aberta em todas as telas.</summary>
        public void Atualiza()
        {
            // Reopening fires FechouEmpresa and then InicializouEmpresa with a freshly loaded
            // AbreEmpresaResult, so every listener reloads.
            RadarInstance.Reinicializa();
        }

        /// <summary>
        /// Chama outro programa do Radar (fora deste repositório) com os parâmetros dados; sem o
        /// programa instalado ao lado, avisa.
        /// </summary>
        public static bool ExecutaProgramaRadar(Modulo modulo, string programa, string parametros)
        {
            // Looks only in the application's own directory.
            var caminho = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
            if (!System.IO.File.Exists(caminho))
            {
                MessageBox.Show($"Programa '{programa}' não instalado.", "Radar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Returns as soon as the process has started; true does not mean the program has
            // finished.
            System.Diagnostics.Process.Start(caminho, parametros);
            return true;
        }
    }

    /// <summary>Janela principal de um módulo: editor, permissões e filtro.</summary>
    public class RadarMainForm : BaseForm
    {
        public RadarMainForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RegistroEditor Editor { get; set; }

        /// <summary>Painel com os campos do registro em edição.</summary>
        public Control DataControlsParent { get; set; }

        /// <summary>
        /// Read by AbreEmpresaInicial; false closes the program after a warning.
        /// </summary>
        public virtual bool PossuiPermissao() => true;
        /// <summary>
        /// Read by RadarCommandList to enable Incluir.
        /// </summary>
        public virtual bool PodeIncluirRegistros() => RadarInstance.TemEmpresaAberta;
        public virtual bool PossuiFuncaoEspecial() => false;
        /// <summary>A tela aceita excluir o registro em edição.</summary>
        public virtual bool PodeExcluirRegistros() => true;
        /// <summary>
        /// A non-null form enables the Filtro command, which shows that form as a dialog.
        /// </summary>
        public virtual Form GetFiltroForm() => null;
        public virtual WKGrid WKGrid => null;
    }

    /// <summary>Janela de diálogo de dados de um módulo.</summary>
    public class RadarDataForm : DataForm
    {
        public RadarDataForm()
        {
            FormBorderStyle = FormBorderStyle.Sizable;
            ShowInTaskbar = false;
        }
    }

    /// <summary>
    /// Janela principal com filtro sobre os registros do editor: a janela diz os campos
    /// (AdicionaCamposFiltro) e a chave que casa um registro gravado com o filtrado.
    /// </summary>
    public class RadarDataFormFiltro<T> : RadarMainForm where T : class
    {
        protected FiltroHelper<T> filtroHelper;
        private Form filtroForm;

        public RadarDataFormFiltro()
        {
            // Subscribes only at run time. Dispose removes the handler, because the static event
            // would otherwise keep the form alive.
            if (DesignModeHelper.Nao)
                RadarInstance.InicializouEmpresa += OnInicializouEmpresaFiltro;
        }

        protected virtual string TituloFiltro => "Filtro";

        /// <summary>
        /// Key that matches a saved record to its copy in the filter list; while it is null, saves
        /// are not reflected in the filter.
        /// </summary>
        public virtual Func<T, IComparable> ChaveAlteracaoFiltro => null;

        /// <summary>
        /// Called on every company open, after the new FiltroHelper exists and before its form is
        /// built, so the fields added here appear in the filter form.
        /// </summary>
        public virtual void AdicionaCamposFiltro() { }

        private RadarRegistroEditor RadarEditor => Editor as RadarRegistroEditor;

        private void OnInicializouEmpresaFiltro(object sender, EmpresaEventArgs e)
        {
            // Each company gets a new helper and a new form, keyed by this form's type name and
            // the company; the old form is disposed first.
            filtroForm?.Dispose();
            filtroHelper = new FiltroHelper<T>(GetType().Name, e.Empresa);
            filtroHelper.OnFiltrar += OnFiltrar;
            AdicionaCamposFiltro();
            // The help key is the current module name followed by .ContextHelp, as in
            // Folha.ContextHelp.
            filtroForm = filtroHelper.MontarForm(TituloFiltro, RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp");
            if (Editor != null)
            {
                // Removing before adding keeps a single subscription however many times a company
                // is opened. An Editor assigned after the first open is hooked at the next open.
                Editor.RegistrosGravados -= OnRegistrosGravadosFiltro;
                Editor.RegistrosGravados += OnRegistrosGravadosFiltro;
            }
        }

        private void OnRegistrosGravadosFiltro(object sender, RegistroEventArgs e)
        {
            if (filtroHelper == null || ChaveAlteracaoFiltro == null) return;
            // Only edited records of type T are passed to the helper, each matched through
            // ChaveAlteracaoFiltro.
            foreach (var r in e.Registros)
                if (r.Editado is T t) filtroHelper.AtualizaRegistros(ChaveAlteracaoFiltro, t);
        }

        /// <summary>Passa ao filtro a lista atual do editor e refiltra.</summary>
        public void SetDataSourceFiltro()
        {
            // Does nothing until a company has been opened, since the helper is created at that
            // point.
            if (filtroHelper == null || Editor == null) return;
            // Records of other types in the editor's DataSource are left out.
            filtroHelper.SetDataSource((Editor.DataSource as IEnumerable).OfType<T>());
            filtroHelper.FiltrarCampos();
        }

        private void OnFiltrar(object sender, OnFiltrarEventArgs<T> args)
        {
            // The editor receives the filtered list as an ArrayList copy. The base
            // SetDataSourceFiltrado ignores it, so the editor must override that method.
            RadarEditor?.SetDataSourceFiltrado(new ArrayList(args.ListaFiltrada.ToArray()));
            // The status bar shows "Filtro ativo" whenever at least one field has a filter value.
            if (RadarEditor?.StatusBar != null) RadarEditor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            WKGrid?.Reload();
        }

        public override Form GetFiltroForm() => filtroForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresaFiltro;
                filtroForm?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Editor de registros do Radar: barra de status e log das gravações.</summary>
    public class RadarRegistroEditor : RegistroEditor
    {
        private RadarStatusBar statusBar;

        public RadarStatusBar StatusBar
        {
            get => statusBar;
            set
            {
                statusBar = value;
                // Links the bar back to this editor.
                if (statusBar != null) statusBar.Editor = this;
            }
        }

        /// <summary>
        /// O usuário gestor pode alterar estes empregados; senão avisa quais não pode e dá falso.
        /// </summary>
        public bool VerificaPermissaoGestor(uint[] funcionarios)
        {
            // With no open company or no employees there is nothing to check.
            if (!RadarInstance.TemEmpresaAberta || funcionarios == null) return true;
            var dados = WK.Radar.Data.ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa);
            // An employee is refused when it is both in the list and in the company's
            // FuncionariosSemPermissaoGestor. With 5 and 8 asked and 8 listed, the warning names
            // employee 8 and the method returns false.
            var negados = dados.Funcionarios.Where(f => funcionarios.Contains(f.Id) && dados.FuncionariosSemPermissaoGestor.Contains(f.Id)).ToList();
            if (negados.Count == 0) return true;
            MessageBox.Show("Usuário sem permissão de gestor para os empregados: " + string.Join(", ", negados.Select(f => f.ToString())) + ".", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Recebe a lista filtrada (o editor que filtra a troca pela sua).</summary>
        public virtual void SetDataSourceFiltrado(ArrayList lista) { }

        protected void LogInclusao(int chave, TipoProcessoLog processo, string mensagem)
        {
            // Each entry opens and disposes its own RadarLog on the current company, so these
            // calls need a company to be open.
            using (var log = new RadarLog(RadarInstance.EmpresaAtual)) log.Inclusao(chave, processo, mensagem);
        }

        protected void LogExclusao(int chave, TipoProcessoLog processo, string mensagem)
        {
            using (var log = new RadarLog(RadarInstance.EmpresaAtual)) log.Exclusao(chave, processo, mensagem);
        }

        protected void AlteracaoDe(int chave, TipoProcessoLog processo, string mensagem)
        {
            // Alteração (de) and Alteração (para) label the values before and after a change.
            using (var log = new RadarLog(RadarInstance.EmpresaAtual)) log.Grava(chave, processo, "Alteração (de)", mensagem);
        }

        protected void AlteracaoPara(int chave, TipoProcessoLog processo, string mensagem)
        {
            using (var log = new RadarLog(RadarInstance.EmpresaAtual)) log.Grava(chave, processo, "Alteração (para)", mensagem);
        }
    }

    /// <summary>
    /// Comandos padrão da janela principal (empresa, incluir, excluir, filtro, barras, ajuda,
    /// sair) e a ligação de comandos a menus, botões e rótulos.
    /// </summary>
    public class RadarCommandList : Component, ISupportInitialize
    {
        /// <summary>
        /// Maps each bound component (menu item, tool bar button, label or control) to its command;
        /// lookups are made by the component itself.
        /// </summary>
        private readonly Dictionary<object, Command> ligacoes = new Dictionary<object, Command>();
        private readonly Timer timer;
        private RadarToolBar toolBar;

        public RadarCommandList() : this(null) { }

        public RadarCommandList(IContainer container)
        {
            container?.Add(this);
            AbreEmpresaCommand = Padrao("Abrir empresa", AbreEmpresa);
            FechaEmpresaCommand = Padrao("Fechar empresa", RadarInstance.FechaEmpresa, ComEmpresa);
            AtualizarCommand = Padrao("Atualizar", () => RadarWinApp.Current?.Atualiza(), ComEmpresa);
            // Without a RadarMainForm, Incluir depends only on an open company.
            IncluirCommand = Padrao("Incluir", () => MainEditor?.OnInclusao(), e => e.Enabled = RadarInstance.TemEmpresaAberta && (MainForm?.PodeIncluirRegistros() ?? true));
            // Excluir also needs an editor that is not in inclusion mode. Exclui checks the same,
            // and also that some record is selected.
            ExcluirCommand = Padrao("Excluir", Exclui, e => e.Enabled = RadarInstance.TemEmpresaAberta && MainEditor != null && !MainEditor.EmInclusao && (MainForm?.PodeExcluirRegistros() ?? true));
            // Runs the same action as Incluir but is enabled whenever a company is open, without
            // asking the form.
            LimparCommand = Padrao("Limpar", () => MainEditor?.OnInclusao(), ComEmpresa);
            FiltroCommand = Padrao("Filtro", Filtra, e => e.Enabled = RadarInstance.TemEmpresaAberta && MainForm?.GetFiltroForm() != null);
            // The toggle commands report Checked from the bar's visibility, and AtualizaComandos
            // copies that to their menu items.
            ExibirBarraStatusCommand = Padrao("Barra de status", () => { if (StatusBar != null) StatusBar.Visible = !StatusBar.Visible; }, e => e.Checked = StatusBar?.Visible ?? false);
            ExibirBarraFerramentasCommand = Padrao("Barra de ferramentas", () => { if (ToolBar != null) ToolBar.Visible = !ToolBar.Visible; }, e => e.Checked = ToolBar?.Visible ?? false);
            SobreCommand = Padrao("Sobre", () => MessageBox.Show(MainForm, WinApp.Current?.Nome + "\nRadar", "Sobre", MessageBoxButtons.OK, MessageBoxIcon.Information));
            AjudaDoRadarCommand = Padrao("Ajuda do Radar", SemAjuda);
            ConteudoEIndiceCommand = Padrao("Conteúdo e índice", SemAjuda);
            SairCommand = Padrao("Sair", () => MainForm?.Close());
            // Does nothing when run; a label bound to it shows Inclusão or Alteração.
            AlteracaoConsultaCommand = Padrao("Inclusão/Alteração", () => { });
            // A Windows Forms timer, so AtualizaComandos runs on the UI thread every 300 ms and
            // enables the bound items without any explicit notification.
            timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => AtualizaComandos();
            timer.Start();
        }

        public List<Command> Commands { get; } = new List<Command>();

        public Command AbreEmpresaCommand { get; }
        public Command FechaEmpresaCommand { get; }
        public Command AtualizarCommand { get; }
        public Command IncluirCommand { get; }
        public Command ExcluirCommand { get; }
        public Command LimparCommand { get; }
        public Command FiltroCommand { get; }
        public Command ExibirBarraStatusCommand { get; }
        public Command ExibirBarraFerramentasCommand { get; }
        public Command SobreCommand { get; }
        public Command AjudaDoRadarCommand { get; }
        public Command ConteudoEIndiceCommand { get; }
        public Command SairCommand { get; }
        public Command AlteracaoConsultaCommand { get; }

        public WKGrid Grid { get; set; }
        public RadarStatusBar StatusBar { get; set; }

        public RadarToolBar ToolBar
        {
            get => toolBar;
            set
            {
                toolBar = value;
                if (toolBar != null) toolBar.RadarCommandList = this;
            }
        }

        /// <summary>
        /// The main form is the one holding the grid, else the one holding the tool bar, else the
        /// app's main form. If that form is not a RadarMainForm, the result is null.
        /// </summary>
        private RadarMainForm MainForm => (Grid?.FindForm() ?? ToolBar?.FindForm() ?? WinApp.Current?.MainForm) as RadarMainForm;
        /// <summary>
        /// The main form's editor, else the grid's own editor.
        /// </summary>
        private RegistroEditor MainEditor => MainForm?.Editor ?? Grid?.Editor;

        private Command Padrao(string descricao, Action executa, Action<CommandUpdateEventArgs> atualiza = null)
        {
            var c = new Command { Description = descricao, ToolTipText = descricao };
            // Each command runs its action on CommandExecute and, when an update action is given,
            // sets Enabled or Checked on CommandUpdate.
            c.CommandExecute += (s, e) => executa();
            if (atualiza != null) c.CommandUpdate += (s, e) => atualiza(e);
            return c;
        }

        private static void ComEmpresa(CommandUpdateEventArgs e) => e.Enabled = RadarInstance.TemEmpresaAberta;

        private void SemAjuda()
        {
            MessageBox.Show(MainForm, "A ajuda do Radar não está instalada.", "Ajuda", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void AbreEmpresa()
        {
            using (var form = new AbreEmpresaForm())
            {
                // Cancel, or no selection, leaves the open company as it is; AbreEmpresa closes
                // the old company first.
                if (form.ShowDialog(MainForm) == DialogResult.OK && form.EmpresaSelecionada != null)
                    RadarInstance.AbreEmpresa(form.EmpresaSelecionada.Empresa);
            }
        }

        private void Exclui()
        {
            var editor = MainEditor;
            if (editor == null || editor.EmInclusao || editor.Selecionados.Count == 0) return;
            editor.Exclui();
            // The grid is reloaded so the deleted records leave the list.
            Grid?.Reload();
        }

        private void Filtra()
        {
            var form = MainForm?.GetFiltroForm();
            form?.ShowDialog(MainForm);
        }

        /// <summary>Liga um comando a um item de menu, botão de barra ou outro controle.</summary>
        public void SetCommand(object componente, Command command)
        {
            if (componente == null) return;
            // A null command unbinds the component.
            if (command == null)
            {
                ligacoes.Remove(componente);
                return;
            }
            // Only the first binding attaches a Click handler. Rebinding swaps the dictionary
            // entry, and the handler finds the current command through Executa.
            bool nova = !ligacoes.ContainsKey(componente);
            ligacoes[componente] = command;
            if (!nova) return;
            switch (componente)
            {
                // MenuItem is not a Control, so it needs its own case.
                case MenuItem menu: menu.Click += (s, e) => Executa(componente); break;
                // Tool bar buttons have no Click of their own; RadarToolBar routes ButtonClick to
                // Executa. Labels only display AlteracaoConsultaCommand and get no handler. This
                // case must stay before the Control case, since Label is a Control.
                case ToolBarButton _: break;
                case Label _: break;
                case Control control: control.Click += (s, e) => Executa(componente); break;
            }
        }

        public Command GetCommand(object componente) => ligacoes.TryGetValue(componente, out var c) ? c : null;

        internal void Executa(object componente)
        {
            // A component with no command does nothing.
            if (ligacoes.TryGetValue(componente, out var c)) c.Execute();
        }

        /// <summary>Os itens do menu de configuração da lista não têm comando próprio.</summary>
        public void SetCommandsGrid(Menu.MenuItemCollection itens) { }

        /// <summary>Habilita menus, botões e o rótulo de ação conforme cada comando.</summary>
        public void AtualizaComandos()
        {
            // Iterates over a copy, so a binding changed while the commands update does not break
            // the enumeration.
            foreach (var par in ligacoes.ToList())
            {
                // Runs the command's update handlers before its state is copied.
                par.Value.Atualiza();
                switch (par.Key)
                {
                    case MenuItem m:
                        m.Enabled = par.Value.Enabled;
                        // Only the two bar toggles carry a check mark.
                        if (par.Value == ExibirBarraStatusCommand || par.Value == ExibirBarraFerramentasCommand) m.Checked = par.Value.Checked;
                        break;
                    case ToolBarButton b: b.Enabled = par.Value.Enabled; break;
                    case Label l when par.Value == AlteracaoConsultaCommand:
                        var editor = MainEditor;
                        // Blank when there is no editor or no company; otherwise shows the
                        // editor's mode.
                        l.Text = editor == null || !RadarInstance.TemEmpresaAberta ? string.Empty : editor.EmInclusao ? "Inclusão" : "Alteração";
                        break;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            // Stops the polling timer together with the component.
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Barra de ferramentas padrão, com os botões dos comandos padrão e imagens em branco.</summary>
    public class RadarToolBar : ToolBar
    {
        private RadarCommandList commandList;

        public RadarToolBar()
        {
            ImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth24Bit };
            AbrirEmpresaToolBarButton = Botao("Abrir empresa");
            FecharEmpresaToolBarButton = Botao("Fechar empresa");
            var sep1 = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
            IncluirToolBarButton = Botao("Incluir");
            ExcluirToolBarButton = Botao("Excluir");
            LimparToolBarButton = Botao("Limpar");
            var sep2 = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
            AtualizarToolBarButton = Botao("Atualizar");
            LocalizarToolBarButton = Botao("Localizar");
            FiltroToolBarButton = Botao("Filtro");
            ImprimirToolBarButton = Botao("Imprimir");
            var sep3 = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
            SobreToolBarButton = Botao("Sobre");
            Buttons.AddRange(new[] { AbrirEmpresaToolBarButton, FecharEmpresaToolBarButton, sep1, IncluirToolBarButton, ExcluirToolBarButton, LimparToolBarButton, sep2,
                AtualizarToolBarButton, LocalizarToolBarButton, FiltroToolBarButton, ImprimirToolBarButton, sep3, SobreToolBarButton });
            // A click reaches the command bound to that button; nothing happens until
            // RadarCommandList is set.
            ButtonClick += (s, e) => commandList?.Executa(e.Button);
        }

        private ToolBarButton Botao(string dica)
        {
            // Each button gets a blank 16x16 image filled with the control color; its ImageIndex
            // is the position of the image just added.
            var bmp = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(bmp)) g.Clear(SystemColors.Control);
            ImageList.Images.Add(bmp);
            return new ToolBarButton { ToolTipText = dica, ImageIndex = ImageList.Images.Count - 1 };
        }

        public ToolBarButton AbrirEmpresaToolBarButton { get; }
        public ToolBarButton FecharEmpresaToolBarButton { get; }
        public ToolBarButton IncluirToolBarButton { get; }
        public ToolBarButton ExcluirToolBarButton { get; }
        public ToolBarButton LimparToolBarButton { get; }
        public ToolBarButton AtualizarToolBarButton { get; }
        public ToolBarButton LocalizarToolBarButton { get; }
        public ToolBarButton FiltroToolBarButton { get; }
        public ToolBarButton ImprimirToolBarButton { get; }
        public ToolBarButton SobreToolBarButton { get; }

        public RadarCommandList RadarCommandList
        {
            get => commandList;
            set
            {
                // Setting the same list again does nothing. Assigning RadarCommandList.ToolBar
                // sets both sides, while assigning this property only binds the buttons.
                if (commandList == value) return;
                commandList = value;
                // A null list leaves the bindings in the previous list untouched.
                if (commandList == null) return;
                // Localizar and Imprimir get no command here; while they are unbound, Executa
                // finds no entry for them and does nothing.
                commandList.SetCommand(AbrirEmpresaToolBarButton, commandList.AbreEmpresaCommand);
                commandList.SetCommand(FecharEmpresaToolBarButton, commandList.FechaEmpresaCommand);
                commandList.SetCommand(IncluirToolBarButton, commandList.IncluirCommand);
                commandList.SetCommand(ExcluirToolBarButton, commandList.ExcluirCommand);
                commandList.SetCommand(LimparToolBarButton, commandList.LimparCommand);
                commandList.SetCommand(AtualizarToolBarButton, commandList.AtualizarCommand);
                commandList.SetCommand(FiltroToolBarButton, commandList.FiltroCommand);
                commandList.SetCommand(SobreToolBarButton, commandList.SobreCommand);
            }
        }
    }

    /// <summary>Barra de status: empresa aberta, ação do editor e se há filtro ativo.</summary>
    public class RadarStatusBar : StatusBar
    {
        /// <summary>
        /// Spring makes the company panel take the width that the 110-pixel filter panel leaves.
        /// </summary>
        private readonly StatusBarPanel empresaPanel = new StatusBarPanel { AutoSize = StatusBarPanelAutoSize.Spring };
        private readonly StatusBarPanel filtroPanel = new StatusBarPanel { Width = 110 };
        private bool exibirFiltro;

        public RadarStatusBar()
        {
            Panels.AddRange(new[] { empresaPanel, filtroPanel });
            ShowPanels = true;
            // The company text changes only on these events, so the panel stays empty until a
            // company is opened or closed after the bar is created.
            RadarInstance.InicializouEmpresa += OnEmpresa;
            RadarInstance.FechouEmpresa += OnEmpresa;
        }

        internal RegistroEditor Editor { get; set; }

        private void OnEmpresa(object sender, EmpresaEventArgs e)
        {
            // Shows the company's code and name through its ToString.
            empresaPanel.Text = RadarInstance.TemEmpresaAberta ? "Empresa: " + RadarInstance.EmpresaAtual : "Nenhuma empresa aberta";
        }

        public bool ExibirFiltro
        {
            get => exibirFiltro;
            set
            {
                exibirFiltro = value;
                filtroPanel.Text = value ? "Filtro ativo" : string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The events are static, so without removal a disposed bar would stay referenced
                // and keep being called.
                RadarInstance.InicializouEmpresa -= OnEmpresa;
                RadarInstance.FechouEmpresa -= OnEmpresa;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Escolha da empresa a abrir, entre as instaladas.</summary>
    public class AbreEmpresaForm : Form
    {
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill };

        public AbreEmpresaForm()
        {
            Text = "Abrir empresa";
            ClientSize = new Size(380, 260);
            StartPosition = FormStartPosition.CenterParent;
            var painel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 210, Top = 6 };
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 295, Top = 6 };
            painel.Controls.AddRange(new Control[] { ok, cancelar });
            Controls.Add(lista);
            Controls.Add(painel);
            AcceptButton = ok;
            CancelButton = cancelar;
            // The items are the AbreEmpresaResult objects themselves, shown as code and name; the
            // first one is preselected.
            lista.Items.AddRange(RadarInstance.GetEmpresasInstaladas());
            if (lista.Items.Count > 0) lista.SelectedIndex = 0;
            lista.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        /// <summary>
        /// Null when the list is empty.
        /// </summary>
        public AbreEmpresaResult EmpresaSelecionada => lista.SelectedItem as AbreEmpresaResult;
    }

    /// <summary>Aviso de processamento em andamento, com a descrição do passo atual.</summary>
    public class WaitForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitForm(Form owner, ushort etapas)
        {
            Text = "Aguarde";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 70);
            StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            Controls.Add(label);
            label.Text = "Processando...";
            // The form is shown at once only over a visible owner, and DoEvents lets it paint
            // before the caller's work blocks the UI thread. Otherwise the form is created hidden.
            if (owner != null && owner.Visible)
            {
                Owner = owner;
                Show();
                Application.DoEvents();
            }
        }

        public string Description
        {
            get => label.Text;
            set
            {
                label.Text = value;
                // Pumps messages so each new step is painted while the work runs on the UI thread.
                if (Visible) Application.DoEvents();
            }
        }

        /// <summary>Manipulador dos avisos de progresso de um processamento: mostram-se aqui.</summary>
        public RemoteEventHandler GetRemoteEventHandler()
        {
            // The Mensagem of each notice becomes the description.
            return (s, e) => Description = e.Mensagem;
        }
    }

    /// <summary>Barra de progresso de uma gravação longa, alimentada por avisos remotos.</summary>
    public class ProgressBarForm : Form
    {
        private readonly ProgressBar barra = new ProgressBar { Dock = DockStyle.Bottom, Height = 20 };
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ProgressBarForm()
        {
            Text = "Processando";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 80);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(label);
            Controls.Add(barra);
            ControlBox = false;
        }

        /// <summary>
        /// finalizado records that the end notice has arrived, and mostrado that the form is on
        /// screen. Together they close the form whichever of the two happens first.
        /// </summary>
        private bool finalizado, mostrado;

        public bool FormPodeAbortar { get; set; } = true;

        /// <summary>
        /// Manipulador que mostra o progresso (pode ser chamado de outra thread: o aviso passa
        /// à thread da janela, mesmo antes de ela ter handle); o fim do processo fecha a janela,
        /// mesmo quando chega antes de ela aparecer.
        /// </summary>
        public RemoteEventHandler GetRemoteEventHandler()
        {
            // The thread and the SynchronizationContext are captured when the handler is created,
            // so this method must be called on the form's UI thread.
            var thread = System.Threading.Thread.CurrentThread;
            var contexto = System.Threading.SynchronizationContext.Current;
            return (s, e) =>
            {
                if (IsDisposed) return;
                // Calls from another thread are posted to the captured context, so notices that
                // arrive early are queued rather than handled off the UI thread.
                if (contexto != null && System.Threading.Thread.CurrentThread != thread) contexto.Post(_ => Trata(e), null);
                else Trata(e);
            };
        }

        private void Trata(RemoteEventArgs e)
        {
            if (IsDisposed) return;
            if (e.Finalizado)
            {
                finalizado = true;
                // When the form is not shown yet, OnShown closes it instead.
                if (mostrado)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                return;
            }
            label.Text = e.Mensagem;
            if (e.Total > 0)
            {
                // Value is clamped to Total, so 120 of 100 shows a full bar. A notice with Total 0
                // updates only the label.
                barra.Maximum = e.Total;
                barra.Value = Math.Min(e.Atual, e.Total);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            mostrado = true;
            if (finalizado)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>Avisa pelo manipulador que o processo terminou.</summary>
        public static void FinalizaProcesso(RemoteEventHandler handler)
        {
            // A null handler is ignored.
            handler?.Invoke(null, new RemoteEventArgs { Finalizado = true });
        }
    }

    /// <summary>Lista de ocorrências de um processamento (nada aparece quando não há).</summary>
    public class OcorrenciaForm : Form
    {
        private readonly WKGrid grid = new WKGrid { Dock = DockStyle.Fill };

        private OcorrenciaForm(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, string titulo)
        {
            Text = string.IsNullOrEmpty(titulo) ? "Ocorrências" : titulo;
            // The width is the sum of the column widths plus 40, with a minimum of 400; the
            // default columns give 350 + 350 + 40 = 740.
            ClientSize = new Size(Math.Max(400, colunas.Sum(c => c.DefaultWidth) + 40), 300);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            var painel = new Panel { Dock = DockStyle.Bottom, Height = 36, Width = ClientSize.Width };
            // OK sits 85 pixels from the right edge and stays there when the form is resized.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top, Top = 6, Left = ClientSize.Width - 85 };
            painel.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(painel);
            AcceptButton = ok;
            grid.Columns = colunas;
            // The grid gets an array snapshot of the collection.
            grid.DataSource = ocorrencias.ToArray();
            grid.Reload();
        }

        /// <summary>Ocorrências mostradas por último (para quem chamou conferir).</summary>
        public static OcorrenciaCollection UltimasOcorrencias { get; private set; } = new OcorrenciaCollection();

        public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, IWin32Window owner)
        {
            // The default columns bind the Message and DetalheMessage properties of each
            // occurrence.
            MostraOcorrencias(ocorrencias, new WKGridColumnCollection(new WKGridColumn("Descrição", 350, "Message"), new WKGridColumn("Detalhe", 350, "DetalheMessage")), owner, "");
        }

        public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, IWin32Window owner, string titulo)
        {
            // Recorded even when nothing is shown. Null becomes an empty collection, so
            // UltimasOcorrencias is never null.
            UltimasOcorrencias = ocorrencias ?? new OcorrenciaCollection();
            // A null or empty collection shows no window.
            if (ocorrencias == null || ocorrencias.Count == 0) return;
            using (var form = new OcorrenciaForm(ocorrencias, colunas, titulo))
                form.ShowDialog(owner);
        }
    }
}
