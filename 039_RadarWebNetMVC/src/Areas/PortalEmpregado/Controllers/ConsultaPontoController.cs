/*
 * Shows the employee's time-clock marks for a date range. The GET action uses the default range
 * from PontoHelper. The POST action parses the submitted dates, rejects bad ranges and then
 * queries the same helper. Both actions first drop the cached BuscaInfoApuracaoBiz and put the
 * default dates in ViewBag, so every error view still has them. An OcorrenciaFuncionarioException
 * is shown as a model error instead of propagating.
 */
using System;
using System.Globalization;
using System.Web.Mvc;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Atributos;
using RadarWebNetMVC.Controllers;
using RadarWebNetMVC.Helpers;
using RadarWebNetMVC.Models;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Biz;


namespace RadarWebNetMVC.Areas.PortalEmpregado.Controllers
{
    [ControllerAutorizado, SessionValid]
    [Authorize(Roles = "CONSULTA_PONTO")]
    [ModuloNecessario(Modulo.Ponto)]
    public class ConsultaPontoController : BaseController
    {
        public ViewResult Index()
        {
            DependencyHelper.InvalidaCache<BuscaInfoApuracaoBiz>();
            CarregarDataInicialEFinal();

            try
            {
                // The ViewBag values set just above are the default range, so the first visit
                // queries PontoHelper's own start and end dates.
                return View(PontoHelper.ObterMarcacoes(ViewBag.DataInicial, ViewBag.DataFinal));
            }
            catch (OcorrenciaFuncionarioException ex)
            {
                ModelState.AddModelError("", ex.Message);
                return View();
            }
        }

        [HttpPost]
        public ViewResult Index(ConsultaPontoModel consultaPontoModel)
        {
            DependencyHelper.InvalidaCache<BuscaInfoApuracaoBiz>();
            // Defaults are loaded before validation because each early return below renders the
            // view without a model.
            CarregarDataInicialEFinal();

            DateTime dataInicial;
            DateTime dataFinal;
            try
            {
                // A null field becomes an empty string, so ParseExact raises FormatException
                // (caught below) rather than ArgumentNullException. The text must match dd/MM/yyyy
                // under the invariant culture.
                dataInicial = DateTime.ParseExact(consultaPontoModel.DataInicial ?? string.Empty, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                dataFinal = DateTime.ParseExact(consultaPontoModel.DataFinal ?? string.Empty, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                ModelState.AddModelError("", "Data inválida.");
                return View();
            }

            if (dataInicial > dataFinal)
            {
                ModelState.AddModelError("", "Data inicial não pode ser maior que data final.");
                return View();
            }

            // The limit applies to the difference between the dates. Equal dates (0 days) and a
            // 90-day difference pass, while a 91-day difference is rejected.
            if ((dataFinal - dataInicial).TotalDays > 90)
            {
                ModelState.AddModelError("", "O período não pode conter mais de 90 dias.");
                return View();
            }

            try
            {
                MarcacoesApuradasModel marcacoesModel = PontoHelper.ObterMarcacoes(dataInicial, dataFinal);
                return View(marcacoesModel);
            }
            catch (OcorrenciaFuncionarioException ex)
            {
                ModelState.AddModelError("", ex.Message);
                return View();
            }
        }

        private void CarregarDataInicialEFinal()
        {
            ViewBag.DataInicial = PontoHelper.DataInicial();
            ViewBag.DataFinal = PontoHelper.DataFinal();
        }

    }
}
