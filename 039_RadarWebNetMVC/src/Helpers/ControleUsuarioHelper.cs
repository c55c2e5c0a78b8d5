/*
 * Handles login and session state for employees and third parties in the web portal. Password
 * checks return the matching Funcionario or Terceiro. The FazerLogin overloads map either one into
 * a UsuarioAcesso, which is kept in the ASP.NET session under "usuarioAcesso", where
 * GetUsuarioAcesso and DefinirTipoInscricao read it back. TentarRestaurarSessao rebuilds that
 * entry from the "login" cookie, but only when the forms-authentication identity name equals
 * IdentidadeLogin built from the same cookie values. LimparCookiesAutenticacao signs out and
 * expires that cookie, and the referral helpers keep a return address in the session.
 */
using RadarWebNetMVC.Areas.PortalEmpregado;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Collections.Generic;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Helpers
{
	public static class ControleUsuarioHelper
	{
		/// <summary>
		/// Key of the session entry holding the referral URL; the value lives in the session, not
		/// in a cookie.
		/// </summary>
		private static string ReferralUrlCookie = "ReferralUrl";

		/// <summary>
		/// Returns null both for an unknown code and for a wrong password, so callers cannot tell
		/// the two apart; the Biz object is disposed before returning.
		/// </summary>
		public static Funcionario FazerLoginFuncionario(AbreEmpresaResult empresa, UInt32 codigo, String senha)
		{
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
			{
				Funcionario funcionario = funcionarioBiz.Existe(codigo);
				if ((funcionario != null) && funcionario.ValidatePassword(senha))
				{
					return funcionario;
				}

				return null;
			}
		}

		public static Terceiro FazerLoginTerceiro(AbreEmpresaResult empresa, UInt32 codigo, String senha)
		{
			using (TerceiroBiz terceiroBiz = new TerceiroBiz(empresa))
			{
				// The "as" cast turns any result that is not a Terceiro into null, which then
				// fails the login like an unknown code.
				Terceiro terceiro = terceiroBiz.Existe(codigo) as Terceiro;
				if ((terceiro != null) && terceiro.ValidatePassword(senha))
				{
					return terceiro;
				}

				return null;
			}
		}

		/// <summary>
		/// Employees are always marked as not individual contributors, with PIS as inscription type
		/// and CPF as inscription; DocumentosColaborador is read unguarded, so it must be set.
		/// </summary>
		public static UsuarioAcesso FazerLogin(AbreEmpresaResult empresa, Funcionario funcionario)
		{
			return new UsuarioAcesso
			{
				Codigo = funcionario.Codigo,
				Nome = funcionario.Nome,
				Email = funcionario.Email,
				ContribuinteIndividual = false,
				Empresa = empresa.Empresa,
				Id = funcionario.Id,
				IdFilial = funcionario.IdFilial,
				TipoInscricao = TipoInscricao.PIS,
				Inscricao = funcionario.DocumentosColaborador.CPF,
				RG = (funcionario.DocumentosColaborador.RG != null) ? funcionario.DocumentosColaborador.RG.Numero : String.Empty,
				TemRestrictPassword = funcionario.TemRestrictPassword
			};
		}

		public static UsuarioAcesso FazerLogin(AbreEmpresaResult empresa, Terceiro terceiro)
		{
			var usuario = new UsuarioAcesso
				{
					Codigo = terceiro.Codigo,
					Nome = terceiro.Nome,
					Email = terceiro.Email,
					ContribuinteIndividual = true,
					Empresa = empresa.Empresa,
					Id = terceiro.Id,
					TipoInscricao = terceiro.TipoInscricao,
					Inscricao = terceiro.NumeroInscricao,
					TemRestrictPassword = terceiro.TemRestrictPassword,
				};
			// Only third parties implementing ITerceiroComDocumentos carry documents; the rest get
			// an empty RG, so RG is never left null. IdFilial is not set on this path.
			if (terceiro is ITerceiroComDocumentos comDocumentos)
				usuario.RG = (comDocumentos.DocumentosColaborador.RG != null) ? comDocumentos.DocumentosColaborador.RG.Numero : String.Empty;
			else
				usuario.RG = String.Empty;
			return usuario;
		}

		public static UsuarioAcesso GetUsuarioAcesso()
		{
			// Yields null when nothing was stored or the entry is not a UsuarioAcesso.
			return HttpContext.Current.Session["usuarioAcesso"] as UsuarioAcesso;
		}

		public static void SetUsuarioAcesso(UsuarioAcesso usuarioAcesso)
		{
			HttpContext.Current.Session["usuarioAcesso"] = usuarioAcesso;
		}

		public static void SetDiferencaUTC3(AbreEmpresaResult empresa, UInt16 idFilial)
		{
			using (HorarioUTCBiz diferencaHorarioUTCBiz = new HorarioUTCBiz(empresa))
			{
				short DiferencaUTC3 = diferencaHorarioUTCBiz.BuscaDiferencaParaUTC3(idFilial);
				// Stored as a short under "diferencaUTC3"; during session restore this is only
				// called for employees.
				HttpContext.Current.Session["diferencaUTC3"] = DiferencaUTC3;
			}
		}

        /// <summary>
        /// Recupera o Tipo de Inscrição atual.
        /// </summary>
        public static TipoInscricao DefinirTipoInscricao()
        {
            // Defaults to PIS when there is no session user or the user is an employee; for an
            // individual contributor the Terceiro is reloaded by Id, and PIS stays if it is not
            // found.
            var sessao = GetUsuarioAcesso();
            var tipoInscricao = TipoInscricao.PIS;
            if (sessao == null)
                return tipoInscricao;

            if (sessao.ContribuinteIndividual)
            {
                var biz = DependencyHelper.GetInstance<TerceiroBiz>(DependencyHelper.GetAbreEmpresaResultInstance(sessao.Empresa));
                var empresaAutonomo = biz.Le((ushort)sessao.Id) as Terceiro;

                if (empresaAutonomo != null)
                    tipoInscricao = empresaAutonomo.TipoInscricao;
            }
            return tipoInscricao;
        }

		public static void ClearReferralUrl()
		{
			HttpContext.Current.Session.Remove(ReferralUrlCookie);
		}

		public static void SetReferralURLIfNotPresent(string referralUrl)
		{
			// Keeps the first URL recorded; later calls do not overwrite it until ClearReferralUrl
			// removes the entry.
			if (HttpContext.Current.Session[ReferralUrlCookie] == null)
			{
				HttpContext.Current.Session[ReferralUrlCookie] = referralUrl;
			}
		}

		public static string GetReferralURL(string absoluteUri)
		{
			string returnValue = String.Empty;

			if (HttpContext.Current.Session[ReferralUrlCookie] != null)
			{
				returnValue = HttpContext.Current.Session[ReferralUrlCookie] as string;
			}

			// Example: with "/Portal/Inicio" stored and a current URL in "/AreaRestrita/Senha",
			// the stored URL is returned; with a current URL of "/Portal/Dados", the current one
			// is returned. With nothing stored, the current URL always wins, and equality ignores
			// case.
			if (String.IsNullOrEmpty(returnValue))
			{
				returnValue = absoluteUri;
			}
			else if (!returnValue.Equals(absoluteUri, StringComparison.InvariantCultureIgnoreCase)) //se nao eh igual a url atual
			{//retorna urlAtual, caso contrário retorna  ReferralUrl
				if (!absoluteUri.Contains("AreaRestrita"))
				{
					returnValue = absoluteUri;
				}
			}

			return returnValue;
		}

		public static string GetTipoPessoa(TipoInscricao tipoInscricao)
		{
			// Any inscription type other than PIS is shown as an individual contributor.
			return tipoInscricao == TipoInscricao.PIS ? "Empregado" : "Contribuinte Individual";
		}

		internal static string GetTipoSenha(bool senhaRestrita)
		{
			return senhaRestrita ? "senha restrita" : "senha de acesso";
		}

		public static Funcionario[] BuscarFuncionariosCpf(AbreEmpresaResult empresa, UInt64 codigo)
        {
            using (FuncionarioBiz FuncionarioBiz = new FuncionarioBiz(empresa))
            {
				// Inactive branches are included, so employees of those branches also match the
				// CPF.
				FuncionarioFiltro regraFiltro = new FuncionarioFiltro();
				regraFiltro.IncluirFiliaisInativas = true;
				regraFiltro.AdicionaCpfFuncionario(codigo);

				Funcionario[] funcionariosEncontrados = FuncionarioBiz.Busca(regraFiltro);
                if (funcionariosEncontrados != null)
                {
                    return funcionariosEncontrados;
                }

                return null;
            }
        }

		/// <summary>
		/// Nome gravado no ticket de autenticação do login: os mesmos valores do cookie "login".
		/// </summary>
		public static string IdentidadeLogin(string empresa, bool terceiro, string codigo, bool usaCpf)
		{
			// Example: ("01", false, "123", true) gives "01|False|123|True", since bool formats as
			// "True"/"False". The ticket must be issued from the same values, or restoring the
			// session fails.
			return String.Join("|", empresa, terceiro, codigo, usaCpf);
		}

		/// <summary>
		/// Tenta restaurar o estado do usuário com base nos cookies de autenticação.
		/// Retorna true se conseguiu restaurar a sessão com sucesso.
		/// </summary>
		public static bool TentarRestaurarSessao()
		{
			try
			{
				var contexto = HttpContext.Current;
				if (contexto == null)
				{
					return false;
				}

				var cookie = contexto.Request.Cookies["login"];
				if (cookie == null)
				{
					return false;
				}

				var empresaCookie = cookie.Values["Empresa"];
				// Non-digits are stripped before parsing; a missing or empty value throws, and the
				// catch below turns that into false.
				var codigoCookie = UInt64.Parse(StringHelper.OnlyNumbers(cookie.Values["Codigo"]));
				var usaCpf = Boolean.Parse(cookie.Values["UsaCpf"]);

				var empresa = DependencyHelper.GetAbreEmpresaResultInstance(empresaCookie);
				if (empresa == null)
				{
					return false;
				}

				// In CPF mode the cookie holds a CPF, which is replaced by the code of the first
				// matching employee, or 0 when none matches.
				if (usaCpf)
				{
					var funcionarios = BuscarFuncionariosCpf(empresa, codigoCookie);
					codigoCookie = funcionarios != null && funcionarios.Any() ? (uint)funcionarios[0].Codigo : 0;
				}

				// A missing or invalid TipoAcesso parses as false and leads to the employee path.
				Boolean.TryParse(cookie.Values["TipoAcesso"], out var isTerceiro);
				// Só a entrada que o servidor autenticou é restaurada: o ticket de autenticação nomeia
				// a mesma empresa, tipo de acesso, código e uso de CPF que este cookie.
				var identidade = contexto.User?.Identity;
				// The check uses the raw cookie Codigo, not the code resolved from the CPF, so it
				// must match the text the ticket was issued with.
				if (identidade == null || !identidade.IsAuthenticated || identidade.Name != IdentidadeLogin(empresaCookie, isTerceiro, cookie.Values["Codigo"], usaCpf))
				{
					return false;
				}

				UsuarioAcesso login = null;
				if (!isTerceiro)
				{
					using (var funcionarioBiz = new FuncionarioBiz(empresa))
					{
						Funcionario funcionario = funcionarioBiz.Existe((uint)codigoCookie, false);
						if (funcionario != null)
						{
							login = FazerLogin(empresa, funcionario);
							// The UTC offset is only refreshed for employees; third parties have
							// no branch here.
							SetDiferencaUTC3(empresa, funcionario.IdFilial);
						}
					}
				}
				else
				{
					using (var terceiroBiz = new TerceiroBiz(empresa))
					{
						Terceiro terceiro = terceiroBiz.Existe(codigoCookie) as Terceiro;
						if (terceiro != null)
						{
							login = FazerLogin(empresa, terceiro);
						}
					}
				}

				if (login == null)
				{
					return false;
				}

				SetUsuarioAcesso(login);
				// Resources are stored even when the helper is null, as an empty array, so the key
				// is always present after a successful restore.
				var portalEmpregado = DependencyHelper.GetAddPortalEmpregadoHelperInstance(HttpContext.Current.Session.SessionID, empresaCookie);
				HttpContext.Current.Session["RecursosDisponiveis"] =
					portalEmpregado?.ObterRecursosDisponiveis() ?? Array.Empty<DefinicaoRecursoDisponivel>();
				return true;
			}
			catch
			{
				// Parse errors and data-access failures end up here and report the restore as
				// failed instead of propagating.
				return false;
			}
		}

		/// <summary>
		/// Limpa os cookies de autenticação e sessão para evitar loops de redirecionamento.
		/// </summary>
		public static void LimparCookiesAutenticacao()
		{
			try
			{
				var contexto = HttpContext.Current;
				if (contexto == null)
				{
					return;
				}

				// SignOut drops the forms ticket; the "login" cookie is then sent back with a past
				// expiry so the browser deletes it.
				FormsAuthentication.SignOut();

				var loginCookie = contexto.Request.Cookies["login"];
				if (loginCookie != null)
				{
					loginCookie.Expires = DateTime.Now.AddDays(-1);
					contexto.Response.Cookies.Add(loginCookie);
				}
			}
			catch
			{
				// Silenciar qualquer erro de limpeza
			}
		}
	}
}
