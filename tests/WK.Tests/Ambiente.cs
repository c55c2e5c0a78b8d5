/*
 * Harness for the WinForms tests. A single background STA thread, started once per process, runs
 * queued actions. Ui queues one action, waits up to 60 seconds and rethrows whatever it threw.
 * Meanwhile a 100 ms timer answers message boxes, closes occurrence lists and runs export forms,
 * keeping their texts in Mensagens. Each instance copies the shipped data file to a temporary
 * path, points RADAR_DADOS at it, discards the store's cache and clears the static company events.
 * Dispose undoes these steps and deletes the copy. Parallel test runs are switched off because all
 * of this is process-wide state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Windows;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WK.Tests
{
    /// <summary>
    /// Runs each test on one UI thread, over a fresh copy of the shipped data file, answering the
    /// message boxes and closing the occurrence windows the screens open (their texts are kept).
    /// </summary>
    public sealed class Ambiente : IDisposable
    {
        private static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();
        private static readonly Thread ui;
        private readonly string arquivo;
        private readonly List<Form> forms = new List<Form>();

        static Ambiente()
        {
            // Every form of every test is created and used on this one thread, which runs the
            // queue until the process ends.
            ui = new Thread(() => { foreach (var a in fila.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public Ambiente()
        {
            // The source file sits in a dados folder beside the assembly that holds ArmazemRadar.
            var origem = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ArmazemRadar).Assembly.CodeBase).LocalPath), "dados", "Radar.xml");
            // A GUID name gives each test its own copy, so the shipped file is never changed.
            arquivo = Path.Combine(Path.GetTempPath(), "radar-teste-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(origem, arquivo);
            Environment.SetEnvironmentVariable("RADAR_DADOS", arquivo);
            ArmazemRadar.Descarta();
            // Screens of earlier tests stay subscribed to the static company events; each test
            // starts with none, as a program does.
            foreach (var nome in new[] { "InicializouEmpresa", "FechouEmpresa" })
                typeof(RadarInstance).GetField(nome, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>Textos das caixas de mensagem e das listas de ocorrências, na ordem.</summary>
        public List<string> Mensagens { get; } = new List<string>();

        /// <summary>Arquivo que as telas de exportação/importação recebem (nulo: não respondidas).</summary>
        public string ArquivoExportacao { get; set; }

        /// <summary>Resposta às perguntas Sim/Não (as demais caixas recebem OK).</summary>
        public DialogResult Resposta { get; set; } = DialogResult.Yes;

        public DadosEmpresa Dados(string empresa)
        {
            // Discarding first makes the store read the file again, so callers get what the
            // screens saved.
            ArmazemRadar.Descarta();
            return ArmazemRadar.Dados(empresa);
        }

        /// <summary>Roda a ação na thread da interface, com as caixas respondidas.</summary>
        public void Ui(Action acao)
        {
            Exception erro = null;
            using (var feito = new ManualResetEventSlim())
            {
                fila.Add(() =>
                {
                    // A WinForms timer ticks only while this thread pumps messages. That happens
                    // inside the modal loops of dialogs and message boxes opened by the action,
                    // which is when they need answering.
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) => RespondeDialogos();
                    timer.Start();
                    // Catching keeps the queue thread alive for later tests; the error is rethrown
                    // on the caller's thread after the wait.
                    try { acao(); }
                    catch (Exception ex) { erro = ex; }
                    finally { timer.Stop(); timer.Dispose(); feito.Set(); }
                });
                if (!feito.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("A tela não terminou.");
            }
            if (erro != null) throw new Exception("Erro na tela: " + erro.Message, erro);
        }

        private void RespondeDialogos()
        {
            // A snapshot is taken because closing forms changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only visible forms are handled: modal ones, plus message boxes, which are
                // matched by type name.
                if (!f.Visible || !f.Modal && f.GetType().Name != "MessageBoxForm") continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // Text and buttons are read from the message box's private fields by name; a
                    // missing text field gives an empty entry.
                    var texto = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                    var botoes = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    Mensagens.Add(texto ?? string.Empty);
                    // Yes/No and Yes/No/Cancel questions get Resposta; every other box gets OK.
                    f.DialogResult = botoes == MessageBoxButtons.YesNo || botoes == MessageBoxButtons.YesNoCancel ? Resposta : DialogResult.OK;
                    f.Close();
                }
                else if (f is RadarExportacaoForm exportacao && ArquivoExportacao != null && exportacao.Tag == null)
                {
                    // Tag marks the form as handled, so later ticks do not start it twice.
                    // BeginInvoke runs the export after this tick returns.
                    exportacao.Tag = this;
                    exportacao.BeginInvoke(new Action(() => { exportacao.Arquivo = ArquivoExportacao; exportacao.Executa(); }));
                }
                else if (f is OcorrenciaForm)
                {
                    // Each occurrence is recorded as its message and detail, joined by a space.
                    Mensagens.AddRange(OcorrenciaForm.UltimasOcorrencias.Select(o => o.Message + " " + o.DetalheMessage));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            }
        }

        /// <summary>Cria a janela principal do módulo, mostra-a e abre a empresa.</summary>
        public T AbreModulo<T>(string empresa, string nome) where T : Form => (T)AbreModulo(typeof(T), empresa, nome);

        public Form AbreModulo(Type tipo, string empresa, string nome)
        {
            Form form = null;
            Ui(() =>
            {
                var app = new RadarWinApp { Nome = nome };
                form = app.CriaMainForm(tipo);
                forms.Add(form);
                form.Show();
                RadarInstance.AbreEmpresa(empresa);
            });
            return form;
        }

        public static TCampo Campo<TCampo>(object obj, string nome)
        {
            // Base types are walked because GetField does not return private fields declared on a
            // base class.
            for (var t = obj.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (TCampo)f.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, nome);
        }

        /// <summary>O controle está visível e cabe, inteiro, em cada controle que o contém até a janela.</summary>
        public static bool Visivel(Control c)
        {
            // Bounds are relative to the parent, so each level is compared with its parent's
            // client area. The top-level form itself is not checked.
            for (; c.Parent != null; c = c.Parent)
                if (!c.Visible || !c.Parent.ClientRectangle.Contains(c.Bounds)) return false;
            return true;
        }

        public static void Chama(object obj, string metodo, params object[] args)
        {
            for (var t = obj.GetType(); t != null; t = t.BaseType)
            {
                // This uses the same walk as Campo. An overloaded name makes GetMethod throw
                // AmbiguousMatchException, and errors raised by the handler arrive wrapped in
                // TargetInvocationException.
                var m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) { m.Invoke(obj, args); return; }
            }
            throw new MissingMethodException(obj.GetType().Name, metodo);
        }

        public void Dispose()
        {
            // The company is closed and the forms are disposed on the thread that created them.
            Ui(() =>
            {
                RadarInstance.FechaEmpresa();
                foreach (var f in forms) f.Dispose();
            });
            Environment.SetEnvironmentVariable("RADAR_DADOS", null);
            ArmazemRadar.Descarta();
            try { File.Delete(arquivo); } catch (IOException) { }
        }
    }
}
