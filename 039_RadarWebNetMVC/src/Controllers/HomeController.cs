/*
 * Index renders the default view. TestError always throws, and that exception passes through the
 * inherited Exception and Trace filters.
 */
using RadarWebNetMVC.Models;
using System;
using System.Web;
using System.Web.Mvc;
using WK;

namespace RadarWebNetMVC.Controllers
{
	public class HomeController : BaseController
	{
        public ViewResult Index()
        {
            return View();
        }

		public ViewResult TestError()
		{
			throw new Exception("TestError");
		}
	}
}
