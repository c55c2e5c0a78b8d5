// Stands in for the WebView2 browser runtime (namespace Microsoft.Web.WebView2.Core): the real one is an
// Edge/Chromium process that only runs on Windows. This plain stand-in keeps the address the code navigates to,
// completes each navigation on the UI thread, and records every script handed to it; it has no page engine, so
// each script evaluates to JSON null, as it does in a browser on a page that lacks the script's elements.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>Browser environment: only the user data folder the code reads back.</summary>
    public class CoreWebView2Environment
    {
        public string UserDataFolder { get; private set; }

        private CoreWebView2Environment(string userDataFolder)
        {
            UserDataFolder = userDataFolder;
        }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, object options = null)
        {
            // Without a folder the browser keeps its data beside the program, as the real runtime does.
            string pasta = string.IsNullOrEmpty(userDataFolder)
                ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName + ".WebView2")
                : userDataFolder;
            return Task.FromResult(new CoreWebView2Environment(pasta));
        }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NewWindowRequestedEventArgs : EventArgs
    {
        public CoreWebView2 NewWindow { get; set; }
    }

    /// <summary>The browser core of one WebView2 control.</summary>
    public class CoreWebView2
    {
        private readonly Action<string> _navegou;
        private readonly SynchronizationContext _contexto;

        internal CoreWebView2(CoreWebView2Environment environment, Action<string> navegou)
        {
            Environment = environment;
            _navegou = navegou;
            _contexto = SynchronizationContext.Current;
        }

        public CoreWebView2Environment Environment { get; private set; }

        /// <summary>The stand-in runs no separate browser process, so there is no process id (0).</summary>
        public uint BrowserProcessId { get { return 0; } }

        /// <summary>Address of the current document, in the normalized form the browser reports.</summary>
        public string Source { get; private set; } = "about:blank";

        /// <summary>Never raised: the stand-in shows no page that could open a window.</summary>
        public event EventHandler<CoreWebView2NewWindowRequestedEventArgs> NewWindowRequested
        {
            add { }
            remove { }
        }

        public void Navigate(string uri)
        {
            // An address that is not absolute is refused, as the real browser does.
            Source = new Uri(uri, UriKind.Absolute).AbsoluteUri;
            _navegou(Source);
        }

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            if (javaScript == null)
                throw new ArgumentNullException(nameof(javaScript));

            ScriptExecutado?.Invoke(javaScript);

            // The result arrives later on the caller's thread, as the browser's reply would, so a
            // caller that polls in a loop keeps the window responsive.
            TaskCompletionSource<string> resultado = new TaskCompletionSource<string>();
            if (_contexto != null)
                _contexto.Post(_ => resultado.SetResult("null"), null);
            else
                resultado.SetResult("null");
            return resultado.Task;
        }

        internal event Action<string> ScriptExecutado;
    }
}
