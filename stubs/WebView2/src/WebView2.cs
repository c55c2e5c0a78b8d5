// Stands in for the WinForms WebView2 control (Microsoft.Web.WebView2.WinForms), whose browser runtime only runs on
// Windows. It shows the address the code navigated to and the scripts the code sent to the page, raises
// NavigationCompleted once per navigation on the UI thread, and hands the scripts to its CoreWebView2 stand-in.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>Creation settings of the control; the code only ever sets it to null.</summary>
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private readonly Label _endereco;
        private readonly ListBox _passos;
        private Uri _sourcePendente;

        public WebView2()
        {
            _endereco = new Label { Dock = DockStyle.Top, Height = 22, Text = "WebView2 (stand-in): about:blank", BackColor = Color.Gainsboro, UseMnemonic = false };
            _passos = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true, IntegralHeight = false };
            Controls.Add(_passos);
            Controls.Add(_endereco);
        }

        public CoreWebView2 CoreWebView2 { get; private set; }

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor
        {
            get { return _passos.BackColor; }
            set { _passos.BackColor = value; }
        }

        public double ZoomFactor { get; set; } = 1D;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// Setting the address navigates; before the core exists the address is kept and opened
        /// once EnsureCoreWebView2Async has run.
        /// </summary>
        public Uri Source
        {
            get { return CoreWebView2 != null ? new Uri(CoreWebView2.Source) : _sourcePendente; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof(value));
                if (CoreWebView2 != null)
                    CoreWebView2.Navigate(value.AbsoluteUri);
                else
                    _sourcePendente = value;
            }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 != null)
                return Task.FromResult(0);
            return CriaCore(environment);
        }

        private async Task CriaCore(CoreWebView2Environment environment)
        {
            if (environment == null)
                environment = await CoreWebView2Environment.CreateAsync();

            CoreWebView2 = new CoreWebView2(environment, Navegou);
            CoreWebView2.ScriptExecutado += script => Registra("script: " + script.Replace("\r", " ").Replace("\n", " ").Replace("\t", " "));

            if (_sourcePendente != null)
            {
                Uri pendente = _sourcePendente;
                _sourcePendente = null;
                CoreWebView2.Navigate(pendente.AbsoluteUri);
            }
        }

        private void Navegou(string endereco)
        {
            _endereco.Text = "WebView2 (stand-in): " + endereco;
            Registra("navigate: " + endereco);

            // The navigation ends after the caller returns, on the UI thread, as a page load does.
            if (IsHandleCreated)
                BeginInvoke((Action)(() => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs())));
            else
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }

        private void Registra(string linha)
        {
            if (linha.Length > 300)
                linha = linha.Substring(0, 300) + "...";
            _passos.Items.Add(linha);
            _passos.TopIndex = Math.Max(0, _passos.Items.Count - 1);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CoreWebView2 = null;
            base.Dispose(disposing);
        }
    }
}
