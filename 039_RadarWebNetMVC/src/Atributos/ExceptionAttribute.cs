/*
 * Exception filter that, when AtivarLogs is true, writes the action's exception through
 * LogHelper.Error on a background task. It sets no result of its own.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Mvc;
using RadarWebNetMVC.Helpers;
using WK.Radar;

namespace RadarWebNetMVC.Atributos
{
	public class ExceptionAttribute : HandleErrorAttribute
	{
		public override void OnException(ExceptionContext filterContext)
		{
			if (ConfigurationHelper.AtivarLogs)
			{
				System.Threading.Tasks.Task.Factory.StartNew(
					() =>
					{
						LogHelper.Error("---" + MethodBase.GetCurrentMethod().Name + ":", filterContext.Exception);
					});
			}
		}
	}
}
