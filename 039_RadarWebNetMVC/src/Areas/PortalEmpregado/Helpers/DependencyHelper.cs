/*
 * Keeps process-wide static caches shared by every request. They hold opened company contexts
 * keyed by company name, one PortalEmpregadoHelper per session id, and one business-service object
 * per registered type. GetInstance<T>() looks up the signed-in user's company name, gets its
 * cached AbreEmpresaResult and passes it to GetInstance<T>(empresa), which reuses or rebuilds the
 * cached service. A company name always maps to the same AbreEmpresaResult object, so the
 * reference comparison there works as a per-company check. InvalidaCache<T> clears one cached
 * service so the next request rebuilds it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Ponto.Biz;
using System.Web;
using RadarWebNetMVC.Helpers;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Helpers
{
    public class DependencyHelper
    {
        #region Policies

        /// <summary>
        /// Opened company contexts keyed by company name; entries are only ever added, through
        /// GetAbreEmpresaResultInstance.
        /// </summary>
        private static readonly ConcurrentDictionary<string, AbreEmpresaResult> EmpresasLogadas = new ConcurrentDictionary<string, AbreEmpresaResult>();

        #endregion

        #region Serviços do Radar

        /// <summary>
        /// These fields still hold their default null when the Services initializer below reads
        /// them, so every registered type starts with a null entry; GetInstance writes new objects
        /// into the dictionary, not back into these fields.
        /// </summary>
        private static BuscaInfoApuracaoBiz buscaInfoApuracaoBiz;
        private static CalculoBiz calculoBiz;
        private static FolhaFuncionarioBiz folhaFuncionarioBiz;
        private static EventoBiz eventoBiz;
        private static FilialBiz filialBiz;
        private static FilialFolhaBiz filialFolhaBiz;
        private static FilialPontoBiz filialPontoBiz;
        private static MunicipioBiz municipioBiz;
        private static CargoBiz cargoBiz;
        private static DepartamentoBiz departamentoBiz;
        private static ResponsavelBiz responsavelBiz;
        private static FuncionarioBiz funcionarioBiz;
        private static SindicatoWebBiz sindicatoWebBiz;
        private static FeriadoBiz feriadoBiz;
        private static TerceiroBiz terceiroBiz;
        private static PagtoTerceiroBiz pagtoTerceiroBiz;
        private static FeriasBiz feriasBiz;
        private static EMailBiz emailBiz;
        private static SituacaoBiz situacaoBiz;
        private static HorarioUTCBiz horarioUTCBiz;

        /// <summary>
        /// The set of keys is fixed here: GetInstance and InvalidaCache only replace values, so a
        /// type missing from this list is never served.
        /// </summary>
        private static readonly Dictionary<Type, BizBase> Services = new Dictionary<Type, BizBase>{
            {typeof(BuscaInfoApuracaoBiz), buscaInfoApuracaoBiz},
            {typeof(CalculoBiz), calculoBiz},
            {typeof(FolhaFuncionarioBiz), folhaFuncionarioBiz},
            {typeof(EventoBiz), eventoBiz},
            {typeof(FilialBiz), filialBiz},
            {typeof(FilialFolhaBiz), filialFolhaBiz},
            {typeof(FilialPontoBiz), filialPontoBiz},
            {typeof(MunicipioBiz), municipioBiz},
            {typeof(CargoBiz), cargoBiz},
            {typeof(DepartamentoBiz), departamentoBiz},
            {typeof(ResponsavelBiz), responsavelBiz},
            {typeof(FuncionarioBiz), funcionarioBiz},
            {typeof(SindicatoWebBiz), sindicatoWebBiz},
            {typeof(FeriadoBiz), feriadoBiz},
            {typeof(TerceiroBiz), terceiroBiz},
            {typeof(PagtoTerceiroBiz), pagtoTerceiroBiz},
            {typeof(FeriasBiz), feriasBiz},
            {typeof(EMailBiz), emailBiz},
            {typeof(SituacaoBiz), situacaoBiz},
            {typeof(HorarioUTCBiz), horarioUTCBiz}
            };

        #endregion

        #region Serviços do Portal Empregado
        /// <summary>
        /// Keyed by session id; an entry is removed when its session ends (Global.asax Session_End).
        /// </summary>
        private static readonly ConcurrentDictionary<string, PortalEmpregadoHelper> _portalEmpregadoHelperContainer = new ConcurrentDictionary<string, PortalEmpregadoHelper>();

        /// <summary>
        /// Método que retorna um objeto do tipo PortalEmpregadoHelper para a sessão informada, caso não exista adiciona na coleção e retorna a nova instancia.
        /// </summary>
        /// <param name="nomeEmpresa"></param>
        /// <returns></returns>
        public static PortalEmpregadoHelper GetAddPortalEmpregadoHelperInstance(string sessionId, string nomeEmpresa)
        {
            // The factory runs only when the session has no helper yet, so nomeEmpresa matters
            // only on the first call per session; later calls with another name still get the
            // existing helper.
            return _portalEmpregadoHelperContainer.GetOrAdd(sessionId,
                                                            (x) =>
                                                            {
                                                                return new PortalEmpregadoHelper(nomeEmpresa);
                                                            });
        }

        /// <summary>
        /// Releases the session's helper when the session ends.
        /// </summary>
        public static void RemovePortalEmpregadoHelperInstance(string sessionId)
        {
            _portalEmpregadoHelperContainer.TryRemove(sessionId, out _);
        }

        /// <summary>
        /// Unlike GetAddPortalEmpregadoHelperInstance this never creates a helper: it returns null
        /// when the session has none, for example after RemovePortalEmpregadoHelperInstance ran.
        /// </summary>
        public static PortalEmpregadoHelper GetPortalEmpregadoHelperInstance(string sessionId)
        {
            PortalEmpregadoHelper portalEmpregadoHelper;
            _portalEmpregadoHelperContainer.TryGetValue(sessionId, out portalEmpregadoHelper);
            return portalEmpregadoHelper;
        }

        #endregion

        /// <summary>
        /// Read-only lookup: returns null for a company that has not been opened yet instead of
        /// opening it.
        /// </summary>
        public static AbreEmpresaResult GetAbreEmpresaResultLogada(string nomeEmpresa)
        {
            if (!EmpresasLogadas.ContainsKey(nomeEmpresa))
                return null;
            return EmpresasLogadas[nomeEmpresa];
        }
        public static AbreEmpresaResult GetAbreEmpresaResultInstance(string nomeEmpresa)
        {
            // Opens the company on the first request for this name and keeps the result for the
            // life of the process; later calls with the same name return the same object.
            return EmpresasLogadas.GetOrAdd(nomeEmpresa, (x) =>
            {
                AbreEmpresaResult aer = new AbreEmpresaResult(x, ushort.MaxValue, 0, false, Modulo.SoftwareHouse, true);
                aer.SetBuscarFiliaisAtivas();
                return aer;
            });
        }

        public static T GetInstance<T>() where T : BizBase, new()
        {
            // Goes through the cached AbreEmpresaResult, so repeated calls for the same company
            // pass the same object and keep the cached service.
            return GetInstance<T>(GetAbreEmpresaResultInstance(ControleUsuarioHelper.GetUsuarioAcesso().Empresa));
        }

        /// <summary>
        /// Returns null for types not registered in Services. A single shared instance is cached per
        /// type, and it is replaced by a new instance for the latter company whenever a different
        /// company object is requested.
        /// </summary>
        public static T GetInstance<T>(AbreEmpresaResult empresa) where T : BizBase, new()
        {
            if (!Services.ContainsKey(typeof(T)))
                return null;

            BizBase biz = Services[typeof(T)];

            // A null entry means the service was never built or was cleared by InvalidaCache<T>.
            if (biz == null)
            {
                biz = new T();
                biz.Empresa = empresa;
                Services[typeof(T)] = biz;
            }
            else if ((object)biz.Empresa != (object)empresa)
            {
                // Example: requests for company A, then B, then A build three separate instances,
                // since only the instance for the latest company is kept.
                biz = new T();
                biz.Empresa = empresa;
                Services[typeof(T)] = biz;
            }

            return (T)biz;
        }

        /// <summary>
        /// Setting the entry to null rather than removing it keeps the type registered, so the next
        /// GetInstance&lt;T&gt; builds a fresh instance; unregistered types are ignored.
        /// </summary>
        public static void InvalidaCache<T>() where T : BizBase
        {
            if (Services.ContainsKey(typeof(T)))
                Services[typeof(T)] = null;
        }

        internal static bool GetInformacaoBaseEhBiro(string empresa)
        {
            return RadarInterop.GetInformacaoBaseEhBiro(empresa);
        }
    }
}
