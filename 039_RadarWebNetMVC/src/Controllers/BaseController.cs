/*
 * Derived controllers inherit the Trace and Exception logging filters.
 */
using RadarWebNetMVC.Atributos;
using System.Web.Mvc;

namespace RadarWebNetMVC.Controllers
{
	[Trace]
	[Exception]
	public class BaseController : Controller
	{
	}
}
