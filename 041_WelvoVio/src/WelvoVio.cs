/*
 * Provides the base window for the embedded-browser routines: a 1100×700 form, centred on screen,
 * with the WebView2 control at its origin and a timer owned by the components container.
 * InitBrowser creates the browser core, so subclasses await it before touching CoreWebView2, and
 * Dispose releases the container's components.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace WelvoVio
{
    /// <summary>
    /// Janela base das rotinas com navegador embutido: o navegador (webView21) ocupa a área da
    /// janela e o temporizador conduz os passos de cada rotina.
    /// </summary>
    public class WelvoVio : Form
    {
        private IContainer components;
        protected WebView2 webView21;
        protected Timer temporizador;

        public WelvoVio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cria o núcleo do navegador; as rotinas navegam em seguida.
        /// </summary>
        protected virtual async Task InitBrowser()
        {
            await webView21.EnsureCoreWebView2Async(null);
        }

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
            this.components = new Container();
            this.webView21 = new WebView2();
            this.temporizador = new Timer(this.components);
            ((ISupportInitialize)(this.webView21)).BeginInit();
            this.SuspendLayout();
            // 
            // webView21
            // 
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Location = new System.Drawing.Point(0, 0);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1100, 700);
            this.webView21.TabIndex = 0;
            this.webView21.ZoomFactor = 1D;
            // 
            // WelvoVio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.webView21);
            this.Name = "WelvoVio";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WelvoVio";
            ((ISupportInitialize)(this.webView21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
