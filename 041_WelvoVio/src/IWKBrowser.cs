using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelvoVio.ConsultaCNPJReceita;
using WelvoVio.ConsultaCNPJReceita.Dados;
using WelvoVio.Properties;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Tab;

namespace WelvoVio
{
    /// <summary>
    /// Interface que representa o objeto WKBrowser que pode ser acessado via COM.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7E56E533-6D17-442D-8D4E-25106B35C0F0")]
    [ComVisible(true)]
    public interface IWKBrowser
    {
        /// <summary>
        /// Método que efetua a invocação do navegador.
        /// </summary>
        /// <param name="parametros">String numa dimensão contendo os parâmetros de invocação.</param>
        /// <param name="identificadorRotina">Identificador da rotina que possui um WebBrowser embutido.</param>
        /// <returns>Retorna o resultado da invocação.</returns>
        [STAThread]
        string InvocaBrowser(string[] parametros, int identificadorRotina);
    }
}
