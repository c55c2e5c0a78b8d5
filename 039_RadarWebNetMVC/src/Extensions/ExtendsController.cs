/*
 * Controller extensions that read a request cookie by name and write a multi-value cookie built
 * from a dictionary.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WK;

namespace RadarWebNetMVC.Extensions
{
	public static class ExtendsController
	{
		public static HttpCookie ObterCookie(this Controller controller, string cookieName)
		{
			HttpCookie httpCookie = controller.Request.Cookies[cookieName];
			return httpCookie;
		}

		public static HttpCookie SalvarCookie(this Controller controller, IDictionary<string, string> valores, string cookieName)
		{
			return SalvarCookie(controller, valores, cookieName, false);
		}

		public static HttpCookie SalvarCookie(this Controller controller, IDictionary<string, string> valores, string cookieName, bool secure)
		{
			HttpCookie httpCookie = new HttpCookie(cookieName);
			// The cookie expires ten years after DateTimeHelper.Now. The shorter overload passes
			// secure as false.
			httpCookie.Expires = DateTimeHelper.Now.AddYears(10);
			httpCookie.Secure = secure;
			foreach (KeyValuePair<string, string> kv in valores)
			{
				httpCookie[kv.Key] = kv.Value;
			}

			controller.Response.Cookies.Add(httpCookie);
			// Adding the cookie to Request.Cookies as well lets ObterCookie see the new values
			// within the same request. Each dictionary entry becomes one subkey.
			controller.Request.Cookies.Add(httpCookie);
			return httpCookie;
		}
	}
}
