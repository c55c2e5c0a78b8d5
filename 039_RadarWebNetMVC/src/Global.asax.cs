/*
 * Sets up the web application by reading the install folder from the registry once, pointing the
 * native DLL search path at it for each application instance, and registering areas, routes and an
 * assembly-resolve hook before configuring the remoting client. Errors from the remoting setup at
 * startup are written straight to the Windows Event Log. Unhandled request errors are sent to
 * LogHelper when logging is enabled, with the Event Log as a fallback if that throws. Failures
 * while writing to the Event Log are ignored.
 */
using RadarWebNetMVC.Helpers;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using WK.Radar.Remoting;

namespace RadarWebNetMVC
{
    public class MvcApplication : System.Web.HttpApplication
    {
        /// <summary>
        /// SetDllDirectory returns nonzero on success, so Sucesso records whether the directory was
        /// set. Dispose passes null, which restores the default search order, only when it was.
        /// </summary>
        public class ManutencaoDLLDirectory : IDisposable
        {
            [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = false)]
            public static extern int SetDllDirectory(string newDirectory);

            public bool Sucesso { get; set; }

            public ManutencaoDLLDirectory(string path)
            {
                Sucesso = SetDllDirectory(path) != 0;
            }

            public void Dispose()
            {
                // Resetar o DLLDirectory para ele carregar da pasta da aplicação
                if (Sucesso)
                    SetDllDirectory(null);
            }
        }

        /// <summary>
        /// Lock para proteger o valor de PathInstalacaoRadar.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Variável que armazena o caminho físico da instalação do Radar no servidor.
        /// </summary>
        private static volatile string _pathInstalacaoRadar;

        /// <summary>
        /// The outer test skips the lock once the path is known. The inner test stops two threads
        /// that both saw null from reading the registry twice. Volatile lets other threads see the
        /// stored string without taking the lock.
        /// </summary>
        public static string PathInstalacaoRadar
        {
            get
            {
                if (_pathInstalacaoRadar == null)
                {
                    lock (_lock)
                    {
                        if (_pathInstalacaoRadar == null)
                        {
                            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ELDETEC Sistemas\Radar Empresarial"))
                            {
                                _pathInstalacaoRadar = key.GetValue("Path").ToString();
                                return _pathInstalacaoRadar;
                            }
                        }
                        else return _pathInstalacaoRadar;
                    }
                }
                else return _pathInstalacaoRadar;
            }
        }

        /// <summary>
        /// Built when each HttpApplication instance is created, so the DLL directory is set to the
        /// install folder before any request is handled. The install folder (registry) and kernel32's
        /// SetDllDirectory exist only on Windows; elsewhere the native search order is left as it is.
        /// </summary>
        private ManutencaoDLLDirectory manutencao = Environment.OSVersion.Platform == PlatformID.Win32NT ? new ManutencaoDLLDirectory(PathInstalacaoRadar) : null;

        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handler resources are left to their handlers instead of being
            // matched to a controller.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Any URL of up to three segments matches here, so "/" goes to Home/Index and
            // "/Home/Index/5" goes to Home/Index with id 5. Controllers are looked up only in the
            // given namespace.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "RadarWebNetMVC.Controllers" }
            );

            // This route is reached only by URLs that Default cannot match, meaning four or more
            // segments; "/a/b/c/d" goes to Login/Index with pagina set to PortalEmpregado. It must
            // stay after Default, since routes are tried in order.
            routes.MapRoute(
               name: "NotFound",
               url: "{*url}",
               defaults: new { controller = "Login", action = "Index", pagina = "PortalEmpregado" }
            );
        }

        protected void Application_Start()
        {
            // Areas are registered before the routes so their routes are tried ahead of Default.
            AreaRegistration.RegisterAllAreas();

            // The hook is added before ClientConfigure runs, so any assembly load during remoting
            // setup can already fall back to the install folder.
            ResolveWKAssemblies();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);

            try
            {
                ClientConfigure();

                if (ConfigurationHelper.AtivarLogs)
                {
                    Task.Factory.StartNew(() =>
                    {
                        LogHelper.Info("---" + MethodBase.GetCurrentMethod().Name + ":");
                    });
                }
            }
            catch (Exception ex)
            {
                try
                {

                    string source = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                    string error = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}", MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name, ex.Message, ex.StackTrace, ex.Source);
                    // Event id 12 marks startup failures; Application_Error uses 13.
                    int eventId = 12;

                    // If the event source is not registered and cannot be created, this throws and
                    // the empty catch drops it.
                    EventLog.WriteEntry(source, error, EventLogEntryType.Error, eventId);
                }
                catch
                { }
            }
        }

        private void ClientConfigure()
        {
            RadarRemotingConfiguration.ClientConfigure(false);
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            try
            {
                if (ConfigurationHelper.AtivarLogs)
                {
                    MvcApplication app = (MvcApplication)sender;
                    // The exception is read here, on the request's thread, and only the captured
                    // object is passed to the background task.
                    Exception exc = app.Server.GetLastError();

                    Task.Factory.StartNew(() =>
                    {
                        LogHelper.Error("---" + MethodBase.GetCurrentMethod().Name + ":", exc);
                    });
                }
            }
            catch (Exception ex)
            {
                try
                {
                    string source = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
                    string error = string.Format("Local: {0}\r\nMessage: {1}\r\nStackTrace:\r\n{2}\r\nSource:\r\n{3}", MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name, ex.Message, ex.StackTrace, ex.Source);
                    int eventId = 13;

                    EventLog.WriteEntry(source, error, EventLogEntryType.Error, eventId);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// A session that expires or is abandoned releases its portal helper.
        /// </summary>
        protected void Session_End(Object sender, EventArgs e)
        {
            // Session_End is raised only for in-process session state, and the helper is keyed by
            // the session id.
            Areas.PortalEmpregado.Helpers.DependencyHelper.RemovePortalEmpregadoHelperInstance(Session.SessionID);
        }

        private static void ResolveWKAssemblies()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                AssemblyName currentAssemblyName = new AssemblyName(args.Name);
                // If AssemblyResolver has not been touched yet, this call runs its static
                // constructor, which adds its own AssemblyResolve handler, so both handlers then
                // try the install folder.
                return AssemblyResolver.LoadAssemblyRadar(currentAssemblyName.Name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Inicia a requisição do usuário, obtendo o Context da mesma.
        /// </summary>
        public void OnBeginRequest(object sender, EventArgs e)
        {
            HttpContext context = ((MvcApplication)sender).Context;
        }
    }
}
