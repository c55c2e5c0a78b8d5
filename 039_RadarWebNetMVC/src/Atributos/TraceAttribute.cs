/*
 * Action filter that, when AtivarLogs is true, writes a request trace after the action and again
 * after the result, so one request gives two entries. Trace builds all the text in one
 * StringBuilder: the URL line, raw headers, content length, query string, form fields with
 * password-like values masked, the area, controller and action, the session ID, the user code and
 * any exception. It then hands the text to LogHelper on a background task. URLs listed in
 * IgnorarUrlNosLogs are skipped, and the executing overrides only call the base.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using RadarWebNetMVC.Helpers;

namespace RadarWebNetMVC.Atributos
{
	public class TraceAttribute : ActionFilterAttribute
	{
		private static void Trace(RequestContext filterContext, Exception exception, string name)
		{
			var context = filterContext;
			HttpRequestBase request = context.HttpContext.Request;
			if (ConfigurationHelper.IgnorarUrlNosLogs.Contains(request.Url.AbsoluteUri.ToLower()))
			{
				return;
			}

			StringBuilder log = new StringBuilder();
			log.AppendLine(name);

			try
			{
				log.AppendLine("-URL:");
				log.AppendLine(request.HttpMethod + " " + request.Url.AbsoluteUri + " " + request.ServerVariables["SERVER_PROTOCOL"]);

				log.AppendLine("-Headers:");
				log.AppendLine(request.ServerVariables["ALL_RAW"] ?? "");

				log.AppendLine($"ContentLength={context.HttpContext.Request.ContentLength}");

				if (request.QueryString.Count > 0)
				{
					log.AppendLine("-QueryString:");
					for (int i = 0; i < request.QueryString.Count; i++)
						log.AppendFormat("{0}={1}" + Environment.NewLine, request.QueryString.Keys[i], request.QueryString[i]);
				}

				if (request.Form.Count > 0)
				{
					log.AppendLine("-Form:");
					for (int i = 0; i < request.Form.Count; i++)
					{
						string chave = request.Form.Keys[i];
						// Any key containing "senha" or "password" in any case, such as
						// "NovaSenha" or "PASSWORD2", has its value written as ***. A null key is
						// never masked.
						bool sigiloso = chave != null &&
							(chave.IndexOf("senha", StringComparison.OrdinalIgnoreCase) >= 0 ||
							 chave.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0);
						log.AppendFormat("{0}={1}" + Environment.NewLine, chave, sigiloso ? "***" : request.Form[i]);
					}
				}

				log.AppendLine("-MVC:");
				// Area comes from DataTokens, while controller and action come from route values.
				// A missing entry is logged as an empty value after the equals sign.
				var sArea = context.RouteData.DataTokens.ContainsKey("Area") ? context.RouteData.DataTokens["Area"].ToString() : null;
				log.AppendLine("Area=" + sArea);

				var sController = context.RouteData.Values.ContainsKey("Controller") ? context.RouteData.Values["Controller"].ToString() : null;
				log.AppendLine("Controller=" + sController);

				var sAction = context.RouteData.Values.ContainsKey("Action") ? context.RouteData.Values["Action"].ToString() : null;
				log.AppendLine("Action=" + sAction);

				var sSession = context.HttpContext.Session == null ? "null" : context.HttpContext.Session.SessionID;
				log.AppendLine("Session=" + sSession);

				// With no current user, the literal text "null" is logged.
				var sUsuario = ControleUsuarioHelper.GetUsuarioAcesso()?.Codigo.ToString() ?? "null";
				log.AppendLine("Usuario acesso=" + sUsuario);

				if (exception != null)
				{
					var ex = exception;
					log.AppendLine("-***ERROR:");
					log.AppendLine("Message: " + ex.Message + ", StackTrace: " + ex.StackTrace);
				}

				// The text is complete before the task starts, and the request does not wait for
				// the file write.
				System.Threading.Tasks.Task.Factory.StartNew(
					() =>
					{
						LogHelper.Info(log.ToString());
					});
			}
			catch (Exception ex)
			{
				// If building the text fails, whatever was collected so far is logged as an error
				// together with that exception.
				System.Threading.Tasks.Task.Factory.StartNew(
					() =>
					{
						LogHelper.Error(log.ToString(), ex);
					});
			}
		}

		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			base.OnActionExecuting(filterContext);
		}

		public override void OnActionExecuted(ActionExecutedContext filterContext)
		{
			if (ConfigurationHelper.AtivarLogs)
			{
				// The header becomes "---OnActionExecuted:", naming the stage that wrote the
				// entry. filterContext.Exception is the action's exception, if any.
				Trace(filterContext.RequestContext, filterContext.Exception,
					"---" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":");
			}

			base.OnActionExecuted(filterContext);
		}

		public override void OnResultExecuting(ResultExecutingContext filterContext)
		{
			base.OnResultExecuting(filterContext);
		}

		public override void OnResultExecuted(ResultExecutedContext filterContext)
		{
			if (ConfigurationHelper.AtivarLogs)
			{
				Trace(filterContext.RequestContext, filterContext.Exception,
					"---" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":");
			}

			base.OnResultExecuted(filterContext);
		}
	}
}
