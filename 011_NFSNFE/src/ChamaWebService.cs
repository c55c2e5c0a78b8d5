/*
 * Picks the strings used to call remote web services for the cte, nfe and mdfe message families:
 * service name, function name, optional header element names, result type names and the WSDL file
 * path. Each class is a thin subclass that overrides hook methods of a shared base. Every hook
 * takes the header version string and a numeric state code, reads only the shared m_param settings
 * (m_ltpSEFAZ, m_mod, m_iServico, m_ArquivoWSDL) and returns a string or null, without changing
 * those settings. Inside a hook, special cases are tested first and anything unmatched falls
 * through to a default name. The 400 classes share CChamaWebService_nfe400, which nulls the header
 * and result-type hooks and rewrites the WSDL path before checking that the file exists.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Web.Services.Protocols;


	/// <summary>
	/// Returns the same service and function names for every state code and version, so only the
	/// WSDL path lookup varies here, and that depends solely on m_ArquivoWSDL.
	/// </summary>
	class CChamaWebService_cteConsulta400 : CChamaWebService_cte400
	{
		public CChamaWebService_cteConsulta400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "CTeConsultaV4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "cteConsultaCT";
		}

		/// <summary>
		/// Rewrites a path ending in "_MS.dll" or "_MG.dll" to end in "_SP.dll" and leaves any
		/// other path as it is. For example, "cteConsulta_400_Pro_MG.dll" becomes
		/// "cteConsulta_400_Pro_SP.dll". Only one branch applies, because the checks are chained
		/// with else.
		/// </summary>
		protected override String GetNomeArquivoWSDL()
		{
			// A null or empty setting is returned unchanged and skips the file-existence check
			// below.
			if (String.IsNullOrEmpty(m_param.m_ArquivoWSDL))
				return m_param.m_ArquivoWSDL;

			String sArquivoWSDL = m_param.m_ArquivoWSDL;

			if (sArquivoWSDL.EndsWith("_MS.dll"))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MS.dll", "_SP.dll");
			}
			else if (sArquivoWSDL.EndsWith("_MG.dll"))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MG.dll", "_SP.dll");
			}

			// Runs whether or not the path was rewritten. A file missing on disk raises
			// IOException with the given HResult and a message naming the final path, not the
			// configured one.
			if (!File.Exists(sArquivoWSDL)) throw new IOException(String.Format("Arquivo WSDL não encontrado: {0}", sArquivoWSDL), unchecked((int)0x80070002));

			return sArquivoWSDL;
		}
	}
	/// <summary>
	/// The WSDL path logic is the same as in CChamaWebService_cteConsulta400, so both classes map a
	/// given configured path to the same file. Only the service and function names differ.
	/// </summary>
	class CChamaWebService_cteRecepcaoEvento400 : CChamaWebService_cte400
	{
		public CChamaWebService_cteRecepcaoEvento400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "CTeRecepcaoEventoV4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "cteRecepcaoEvento";
		}

		protected override String GetNomeArquivoWSDL()
		{
			if (String.IsNullOrEmpty(m_param.m_ArquivoWSDL))
				return m_param.m_ArquivoWSDL;

			String sArquivoWSDL = m_param.m_ArquivoWSDL;

			if (sArquivoWSDL.EndsWith("_MS.dll"))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MS.dll", "_SP.dll");
			}
			else if (sArquivoWSDL.EndsWith("_MG.dll"))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MG.dll", "_SP.dll");
			}

			if (!File.Exists(sArquivoWSDL)) throw new IOException(String.Format("Arquivo WSDL não encontrado: {0}", sArquivoWSDL), unchecked((int)0x80070002));

			return sArquivoWSDL;
		}
	}
	/// <summary>
	/// Both header hooks and the static-call hook return null for every input. This class has no
	/// WSDL override, so it uses whatever CChamaWebService_cte400 provides.
	/// </summary>
	class CChamaWebService_cteDistDFeInteresse100 : CChamaWebService_cte400
	{
		public CChamaWebService_cteDistDFeInteresse100(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetCabecMsg(UInt16 iUF) => null;

		protected override String OnGetCabecMsgValue(UInt16 iUF) => null;

		protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
		{
			return null;
		}
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "CTeDistribuicaoDFe";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "cteDistDFeInteresse";
		}
	}
	/// <summary>
	/// Its names depend on m_ltpSEFAZ, the state code, m_mod and whether the version string starts
	/// with "3". The version string is only read after the preceding conditions in each &amp;&amp;
	/// chain hold.
	/// </summary>
	class CChamaWebService_nfeStatusServicoNF300 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeStatusServicoNF300(CChamaWebServiceParam param) : base(param) { }
		protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
		{
			return null;
		}

		/// <summary>
		/// Trace: with m_ltpSEFAZ 0, state 29, m_mod 55 and version "3.10", this returns
		/// "NfeStatusServico". With m_mod 65 the same call skips both early returns and ends at
		/// "NfeStatusServico2".
		/// </summary>
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (iUF == 41 && sVersaoDados_CabecMsg.StartsWith("3")) return "NfeStatusServico3";
				else if (iUF == 29 && (m_param.m_mod != 65) && sVersaoDados_CabecMsg.StartsWith("3")) return "NfeStatusServico";
			}

			// Only reached when the m_ltpSEFAZ-0 checks did not return. OnGetFuncao has no
			// matching case, so the "EPECStatusServico" service is paired with
			// "nfeStatusServicoNF2".
			if (m_param.m_ltpSEFAZ == 12 && iUF == 35 && ((sVersaoDados_CabecMsg.StartsWith("3"))))
			{
				return "EPECStatusServico";
			}
			else
				return "NfeStatusServico2";

		}

		/// <summary>
		/// Mirrors the two early-return conditions of OnGetServiceName. Together the two methods
		/// yield "NfeStatusServico3" or "NfeStatusServico" with "nfeStatusServicoNF", and every
		/// other case gets the "...2" function.
		/// </summary>
		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (iUF == 41 && sVersaoDados_CabecMsg.StartsWith("3")) return "nfeStatusServicoNF";
				else if (iUF == 29 && (m_param.m_mod != 65) && sVersaoDados_CabecMsg.StartsWith("3")) return "nfeStatusServicoNF";
			}

			return "nfeStatusServicoNF2";
		}

		/// <summary>
		/// Both result-type hooks use the same condition, and the return-type name is the data name
		/// with "1" appended. For any other state, setting or version, both return null.
		/// </summary>
		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50 && sVersaoDados_CabecMsg.StartsWith("3"))
				return "nfeStatusServicoNF2Result";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50 && sVersaoDados_CabecMsg.StartsWith("3"))
				return "nfeStatusServicoNF2Result1";
			else
				return null;
		}
	}
	/// <summary>
	/// Uses the same condition structure as CChamaWebService_nfeStatusServicoNF300 but has no
	/// m_ltpSEFAZ-12 branch. Every combination not matched early gets "NfeConsulta2" with
	/// "nfeConsultaNF2".
	/// </summary>
	class CChamaWebService_nfeConsultaNF300 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeConsultaNF300(CChamaWebServiceParam param) : base(param) { }
		protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
		{
			return null;
		}

		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (iUF == 41 && sVersaoDados_CabecMsg.StartsWith("3")) return "NfeConsulta3";
				else if (iUF == 29 && (m_param.m_mod != 65) && sVersaoDados_CabecMsg.StartsWith("3")) return "NfeConsulta";
			}

			return "NfeConsulta2";

		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (iUF == 41 && sVersaoDados_CabecMsg.StartsWith("3")) return "nfeConsultaNF";
				else if (iUF == 29 && (m_param.m_mod != 65) && sVersaoDados_CabecMsg.StartsWith("3")) return "nfeConsultaNF";
			}

			return "nfeConsultaNF2";
		}

		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50 && sVersaoDados_CabecMsg.StartsWith("3"))
				return "nfeConsultaNF2Result";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50 && sVersaoDados_CabecMsg.StartsWith("3"))
				return "nfeConsultaNF2Result1";
			else
				return null;
		}
	}
	/// <summary>
	/// All three switches list the same four state codes (12, 24, 25, 42). Those codes get an empty
	/// header name, "CadConsultaCadastro4" and "consultaCadastro", so a code added to one switch
	/// needs the others to match.
	/// </summary>
	class CChamaWebService_nfeConsultaCadastro310 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeConsultaCadastro310(CChamaWebServiceParam param) : base(param) { }
		/// <summary>
		/// For the listed codes this returns an empty string, not the null that the nfe400 and
		/// DistDFe classes return.
		/// </summary>
		protected override String OnGetCabecMsg(UInt16 iUF)
		{
			switch (iUF)
			{
				case 12:
				case 24:
				case 25:
				case 42:
					return "";
				default:
					return "nfeCabecMsg";
			}
		}

		protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
		{
			return null;
		}

		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			switch (iUF)
			{
				case 12:
				case 24:
				case 25:
				case 42:
					return "CadConsultaCadastro4";
				default:
					return "CadConsultaCadastro2";
			}
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			switch (iUF)
			{
				case 12:
				case 24:
				case 25:
				case 42:
					return "consultaCadastro";
				default:
					return "consultaCadastro2";
			}
		}
	}
	/// <summary>
	/// Unlike the 300 consultation classes, the service choice here does not test the version
	/// string. The function name is the same for every input.
	/// </summary>
	class CChamaWebService_nfeAutorizacao310 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeAutorizacao310(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 41) return "NfeAutorizacao3";
			else return "NfeAutorizacao";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeAutorizacaoLote";
		}

		/// <summary>
		/// Both result-type hooks key only on m_ltpSEFAZ 0 and state 50, with no version check, and
		/// keep the "Result"/"Result1" pairing.
		/// </summary>
		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				return "nfeAutorizacaoLoteResult";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				return "nfeAutorizacaoLoteResult1";
			else
				return null;
		}
	}
	/// <summary>
	/// The service and function names change together under the same condition. m_ltpSEFAZ 0 with
	/// state 41 gives "NfeRetAutorizacao3" plus "nfeRetAutorizacao"; everything else gives
	/// "NfeRetAutorizacao" plus "nfeRetAutorizacaoLote".
	/// </summary>
	class CChamaWebService_nfeRetAutorizacao310 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeRetAutorizacao310(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 41)
				return "NfeRetAutorizacao3";
			else
				return "NfeRetAutorizacao";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 41)
				return "nfeRetAutorizacao";
			else
				return "nfeRetAutorizacaoLote";
		}

		/// <summary>
		/// These names do not follow the "XResult"/"XResult1" pattern of the sibling classes. The
		/// data name and the return name are unrelated strings here.
		/// </summary>
		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				return "nfeDadosMsg";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				return "nfeRetAutorizacaoLoteResult";
			else
				return null;
		}
	}
	/// <summary>
	/// Every hook here returns a constant or null, so the state code, version and m_param settings
	/// have no effect on the strings this class supplies.
	/// </summary>
	class CChamaWebService_nfeDistDFeInteresse101 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeDistDFeInteresse101(CChamaWebServiceParam param) : base(param) { }
		protected override string OnGetCabecMsg(UInt16 iUF) => null;

		protected override String OnGetCabecMsgValue(UInt16 iUF) => null;

		protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
		{
			return null;
		}
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "NFeDistribuicaoDFe";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeDistDFeInteresse";
		}
	}
	/// <summary>
	/// The service and function choices require a version starting with "3", but the result-type
	/// hooks below do not check the version.
	/// </summary>
	class CChamaWebService_nfeInutilizacaoNF310 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeInutilizacaoNF310(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (iUF == 41 && sVersaoDados_CabecMsg.StartsWith("3")) return "NfeInutilizacao3";
				else if (iUF == 29 && (m_param.m_mod != 65) && sVersaoDados_CabecMsg.StartsWith("3")) return "NfeInutilizacao";
			}

			return "NfeInutilizacao2";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (iUF == 41 && sVersaoDados_CabecMsg.StartsWith("3")) return "nfeInutilizacaoNF";
				else if (iUF == 29 && (m_param.m_mod != 65) && sVersaoDados_CabecMsg.StartsWith("3")) return "nfeInutilizacaoNF";
			}

			return "nfeInutilizacaoNF2";
		}

		/// <summary>
		/// With m_ltpSEFAZ 0 and state 50, a non-"3" version still receives these result types,
		/// while its service falls back to "NfeInutilizacao2".
		/// </summary>
		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				return "nfeInutilizacaoNF2Result";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				return "nfeInutilizacaoNF2Result1";
			else
				return null;
		}
	}
	/// <summary>
	/// The service and function names are fixed. The result-type hooks vary only by m_ltpSEFAZ,
	/// state code and the exact runtime type, and the four event subclasses below inherit them.
	/// </summary>
	class CChamaWebService_nfeRecepcaoEvento100 : CChamaWebService_nfe
	{
		public CChamaWebService_nfeRecepcaoEvento100(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "RecepcaoEvento";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEvento";
		}

		/// <summary>
		/// GetType() is compared exactly, so only an instance whose runtime type is
		/// CChamaWebService_nfeRecepcaoManif gets null. A class derived from it would get the
		/// result names instead.
		/// </summary>
		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				if (this.GetType() == typeof(CChamaWebService_nfeRecepcaoManif)) return null; else return "nfeRecepcaoEventoResult";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				if (this.GetType() == typeof(CChamaWebService_nfeRecepcaoManif)) return null; else return "nfeRecepcaoEventoResult1";
			else
				return null;
		}
	}

	/// <summary>
	/// Returns the same strings as the inherited overrides for every input. It also inherits the
	/// result-type hooks, which give "nfeRecepcaoEventoResult" at m_ltpSEFAZ 0 and state 50.
	/// </summary>
	class CChamaWebService_nfeRecepcaoCCe : CChamaWebService_nfeRecepcaoEvento100
	{
		public CChamaWebService_nfeRecepcaoCCe(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "RecepcaoEvento";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEvento";
		}
	}
	/// <summary>
	/// Gives the same results as CChamaWebService_nfeRecepcaoEvento100 for every input, including
	/// the inherited result-type names.
	/// </summary>
	class CChamaWebService_nfeRecepcaoCanc : CChamaWebService_nfeRecepcaoEvento100
	{
		public CChamaWebService_nfeRecepcaoCanc(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "RecepcaoEvento";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEvento";
		}
	}
	/// <summary>
	/// Its name and function strings match the base. It differs only because the inherited
	/// result-type hooks check for this exact type and return null.
	/// </summary>
	class CChamaWebService_nfeRecepcaoManif : CChamaWebService_nfeRecepcaoEvento100
	{
		public CChamaWebService_nfeRecepcaoManif(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "RecepcaoEvento";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEvento";
		}
	}
	/// <summary>
	/// Gives the same results as CChamaWebService_nfeRecepcaoEvento100 for every input, including
	/// the inherited result-type names.
	/// </summary>
	class CChamaWebService_nfeRecepcaoEPEC : CChamaWebService_nfeRecepcaoEvento100
	{
		public CChamaWebService_nfeRecepcaoEPEC(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "RecepcaoEvento";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEvento";
		}
	}


	/// <summary>
	/// Base for all nfe 400 classes below. It returns null from both header hooks, the static-call
	/// hook and both result-type hooks, and supplies the WSDL path rewrite. Subclasses override
	/// only the service and function names, except where a class restores a header.
	/// </summary>
	class CChamaWebService_nfe400 : CChamaWebService_nfe
	{
		public CChamaWebService_nfe400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetCabecMsg(UInt16 iUF) => null;

		protected override String OnGetCabecMsgValue(UInt16 iUF) => null;

		protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
		{
			return null;
		}

		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return null;
		}

		/// <summary>
		/// Rewrites a state suffix to the matching "_SP" file unless the full file name is on a
		/// listed exception. The first matching branch wins. Example:
		/// "nfeConsultaNF_400_Pro_AM.dll" becomes "nfeConsultaNF_400_Pro_SP.dll", but
		/// "nfeAutorizacao_400_Pro_AM.dll" is kept and only checked for existence.
		/// </summary>
		protected override String GetNomeArquivoWSDL()
		{
			if (String.IsNullOrEmpty(m_param.m_ArquivoWSDL))
				return m_param.m_ArquivoWSDL;

			String sArquivoWSDL = m_param.m_ArquivoWSDL;

			// "_MG_NFCE.dll" does not end in "_MG.dll", so this branch and the later "_MG.dll"
			// branch never both match one path.
			if (sArquivoWSDL.EndsWith("_MG_NFCE.dll"))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MG_NFCE.dll", "_SP_NFCE.dll");
			}
			else if (sArquivoWSDL.EndsWith("_AM.dll") && (!sArquivoWSDL.EndsWith("nfeAutorizacao_400_Pro_AM.dll") && (!sArquivoWSDL.EndsWith("nfeAutorizacao_400_Hom_AM.dll"))))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_AM.dll", "_SP.dll");
			}
			else if (sArquivoWSDL.EndsWith("_MG.dll"))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MG.dll", "_SP.dll");
			}
			else if (sArquivoWSDL.EndsWith("_MS.dll") && (!sArquivoWSDL.EndsWith("nfeRecepcaoEventoCCe_400_Pro_MS.dll") && (!sArquivoWSDL.EndsWith("nfeRecepcaoEventoCanc_400_Pro_MS.dll")) && (!sArquivoWSDL.EndsWith("nfeRecepcaoEventoCCe_400_Hom_MS.dll") && (!sArquivoWSDL.EndsWith("nfeRecepcaoEventoCanc_400_Hom_MS.dll")))))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MS.dll", "_SP.dll");
			}
			else if (sArquivoWSDL.EndsWith("_MS_NFCE.dll") && (!sArquivoWSDL.EndsWith("nfeRecepcaoEventoCanc_400_Hom_MS_NFCE.dll") && (!sArquivoWSDL.EndsWith("nfeRecepcaoEventoCanc_400_Pro_MS_NFCE.dll"))))
			{
				sArquivoWSDL = sArquivoWSDL.Replace("_MS_NFCE.dll", "_SP_NFCE.dll");
			}

			// Paths left unchanged, including the named exceptions, must also exist. Otherwise
			// IOException is raised with the final path in its message.
			if (!File.Exists(sArquivoWSDL)) throw new IOException(String.Format("Arquivo WSDL não encontrado: {0}", sArquivoWSDL), unchecked((int)0x80070002));

			return sArquivoWSDL;

		}
	}
	/// <summary>
	/// Only m_ltpSEFAZ 0 with a version starting with "4" reaches the per-model switch. Every other
	/// combination ends at "NFeStatusServico4", with the capitalised "NFe" prefix.
	/// </summary>
	class CChamaWebService_nfeStatusServicoNF400 : CChamaWebService_nfe400
	{
		public CChamaWebService_nfeStatusServicoNF400(CChamaWebServiceParam param) : base(param) { }
		/// <summary>
		/// Trace: with m_ltpSEFAZ 0, version "4.00", m_mod 65 and state 13, this returns
		/// "NfeStatusServico4Soap". With m_mod 55 and state 35, the inner if fails, break is taken
		/// and the result is "NFeStatusServico4". m_mod 0 is handled like 55.
		/// </summary>
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				if (sVersaoDados_CabecMsg.StartsWith("4"))
					switch (m_param.m_mod)
					{
						case 0:
						case 55:
							if (iUF == 51)
								return "NfeStatusServico4";
							break;
						case 65:
							switch (iUF)
							{
								case 11: //RO
								case 12: //AC
								case 14: //RR
								case 15: //PA
								case 21: //MA
								case 22: //PI
								case 24: //RN
								case 25: //PB
								case 26: //PE
								case 27: //AL
								case 28: //SE
								case 29: //BA
								case 32: //ES
								case 33: //RJ
								case 43: //RS
								case 51: //MT
								case 53: //DF
									return "NfeStatusServico4";
								case 13: //AM
								case 42: //SC
									return "NfeStatusServico4Soap";
							}
							break;
					}
			}
			else if (m_param.m_ltpSEFAZ == 10) //SCAN
			{
				// Returns the same string as the final default, so setting m_ltpSEFAZ to 10 yields
				// the same name as any unmatched case.
				return "NFeStatusServico4";
			}
			return "NFeStatusServico4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeStatusServicoNF";
		}
	}
	/// <summary>
	/// Unlike the other 400 consultation classes, m_mod 55 or 0 at state 13 also gets the "Soap"
	/// service name here. The function name is the same for every input.
	/// </summary>
	class CChamaWebService_nfeAutorizacao400 : CChamaWebService_nfe400
	{
		public CChamaWebService_nfeAutorizacao400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				switch (m_param.m_mod)
				{
					case 0:
					case 55:
						switch (iUF)
						{
							case 13:
								//AM
								return "NfeAutorizacao4Soap";
							case 51:
								//MT
								return "NfeAutorizacao4";
						}												
						break;
					case 65:
						switch (iUF)
						{
							case 13: //AM
							case 42: //SC
								return "NfeAutorizacao4Soap";

							case 51: //MT
								return "NfeAutorizacao4";
						}
						break;
				}
			}

			return "NFeAutorizacao4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeAutorizacaoLote";
		}

	}
	/// <summary>
	/// Trace: m_ltpSEFAZ 0, m_mod 65, state 13 falls through the comments into case 42 and returns
	/// "NfeRetAutorizacao4Soap". m_mod 55 at state 13 breaks and gets "NFeRetAutorizacao4".
	/// </summary>
	class CChamaWebService_nfeRetAutorizacao400 : CChamaWebService_nfe400
	{
		public CChamaWebService_nfeRetAutorizacao400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				switch (m_param.m_mod)
				{
					case 0:
					case 55:
						if (iUF == 51)
							return "NfeRetAutorizacao4";
						break;
					case 65:
						switch (iUF)
						{
							case 13:
								//AM
							case 42:
								//SC
								return "NfeRetAutorizacao4Soap";
							case 51:
								return "NfeRetAutorizacao4";
						}						
						break;
				}
			}

			return "NFeRetAutorizacao4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRetAutorizacaoLote";
		}
	}
	/// <summary>
	/// Here the default name, "NFeConsultaProtocolo4", does not share the stem of the special
	/// cases, which are "NfeConsulta4" and "NfeConsulta4Soap".
	/// </summary>
	class CChamaWebService_nfeConsultaNF400 : CChamaWebService_nfe400
	{
		public CChamaWebService_nfeConsultaNF400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				switch (m_param.m_mod)
				{
					case 0:
					case 55:
						if (iUF == 51)
							return "NfeConsulta4";
						break;
					case 65:
						switch (iUF)
						{
							case 13:
								//AM
							case 42:
								//SC
								return "NfeConsulta4Soap";
							case 51:
								//MT
								return "NfeConsulta4";
						}		
						break;
				}
			}

			return "NFeConsultaProtocolo4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeConsultaNF";
		}
	}
	/// <summary>
	/// Uses the same case layout as CChamaWebService_nfeRetAutorizacao400, with "NfeInutilizacao4"
	/// names and the "NFeInutilizacao4" default.
	/// </summary>
	class CChamaWebService_nfeInutilizacaoNF400 : CChamaWebService_nfe400
	{
		public CChamaWebService_nfeInutilizacaoNF400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				switch (m_param.m_mod)
				{
					case 0:
					case 55:
						if (iUF == 51)
							return "NfeInutilizacao4";
						break;
					case 65:
						switch (iUF)
						{
							case 13:
							//AM
							case 42:
								//SC
								return "NfeInutilizacao4Soap";
							case 51:
								//MT
								return "NfeInutilizacao4";
						}						
						break;
				}
			}

			return "NFeInutilizacao4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeInutilizacaoNF";
		}
	}
	/// <summary>
	/// The service and function names are chosen independently, so their pairing for a given input
	/// has to be read from both methods. The result-type hooks return null for two event
	/// subclasses, chosen by exact runtime type.
	/// </summary>
	class CChamaWebService_nfeRecepcaoEvento400 : CChamaWebService_nfe400
	{
		public CChamaWebService_nfeRecepcaoEvento400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0)
			{
				switch (m_param.m_mod)
				{
					case 0:
					case 55:
						if (iUF == 51)
							return "RecepcaoEvento4";
						break;
					case 65:
						switch (iUF)
						{
							case 13:
							//AM
							case 42:
								//SC
								return "RecepcaoEvento4Soap";
							// The SP case depends on m_iServico. Value 117 selects "RecepcaoEPEC",
							// and OnGetFuncao pairs it with "nfeRecepcaoEvento". Any other value
							// gets the same name as the default.
							case 35:
								//SP
								if (m_param.m_iServico == 117)
									return "RecepcaoEPEC";
								else
									return "NFeRecepcaoEvento4";
							case 51:
								//MT
								return "RecepcaoEvento4";
						}						
						break;
				}
			}

			return "NFeRecepcaoEvento4";
		}

		/// <summary>
		/// Checks state 91 first, then the per-model cases under m_ltpSEFAZ 0, then defaults to
		/// "nfeRecepcaoEvento". Trace: m_mod 65, state 31 and m_iServico 117 give
		/// "nfeRecepcaoEvento", while OnGetServiceName has no state-31 case and gives
		/// "NFeRecepcaoEvento4".
		/// </summary>
		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			// Tested before m_ltpSEFAZ and m_mod, so state 91 gets this function under any
			// setting. OnGetServiceName has no state-91 case and returns its default.
			if (iUF == 91)
			{
				return "nfeRecepcaoEventoNF";
			}

			if (m_param.m_ltpSEFAZ == 0)
			{
				switch (m_param.m_mod)
				{
					case 0:
					case 55:
						switch (iUF)
						{
							// Only the 55/0 model at state code 23 looks at the configured WSDL
							// path: a path containing "SVRS" breaks out of the switch and falls
							// through to "nfeRecepcaoEvento", and any other path gets
							// "nfeRecepcaoEventoNF", as does a null m_ArquivoWSDL.
							case 23:                            
                                    String svrs = m_param.m_ArquivoWSDL;
                                    String serasa = "SVRS";
                                    if (svrs == null || !svrs.Contains(serasa))
                                        {
                                       return "nfeRecepcaoEventoNF";
                                     }

                            break;
							case 29: 
                                return "nfeRecepcaoEventoNF";
							case 41: 
                                return "nfeRecepcaoEventoNF";
						}
						break;
					case 65:
						switch (iUF)
						{
							// States 31 and 35 share this branch. m_iServico 117 gives the plain
							// function, and every other service number gets the "NF" variant.
							case 31: 
							case 35:
								if (m_param.m_iServico == 117)
									return "nfeRecepcaoEvento";
								else
									return "nfeRecepcaoEventoNF";
							case 41: 
								return "nfeRecepcaoEventoNF";
						}						
						break;
				}
			}

			return "nfeRecepcaoEvento";
		}

		/// <summary>
		/// Exact type checks exclude only CChamaWebService_nfeRecepcaoManif400 and
		/// CChamaWebService_nfeRecepcaoTC400. CChamaWebService_nfceRecepcaoEPEC400 still receives
		/// "nfeResultMsg"/"nfeResultMsg1" at m_ltpSEFAZ 0 and state 50.
		/// </summary>
		protected override String OnGetTipoDadoscMsg(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				if (this.GetType() == typeof(CChamaWebService_nfeRecepcaoManif400) || this.GetType() == typeof(CChamaWebService_nfeRecepcaoTC400)) return null; else return "nfeResultMsg";
			else
				return null;
		}

		protected override String OnGetTipoRetorno(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			if (m_param.m_ltpSEFAZ == 0 && iUF == 50)
				if (this.GetType() == typeof(CChamaWebService_nfeRecepcaoManif400) || this.GetType() == typeof(CChamaWebService_nfeRecepcaoTC400)) return null; else return "nfeResultMsg1";
			else
				return null;
		}
	}

	/// <summary>
	/// Restores fixed header element names that CChamaWebService_nfe400 nulls, for every state
	/// code. Service, function and result-type choices are inherited unchanged from
	/// CChamaWebService_nfeRecepcaoEvento400.
	/// </summary>
	class CChamaWebService_nfceRecepcaoEPEC400 : CChamaWebService_nfeRecepcaoEvento400
	{
		public CChamaWebService_nfceRecepcaoEPEC400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetCabecMsg(UInt16 iUF)
		{
			return "nfeCabecMsg";
		}

		protected override String OnGetCabecMsgValue(UInt16 iUF)
		{
			return "nfeCabecMsgValue";
		}
		
	}
	/// <summary>
	/// Fixed names replace all the inherited state and model cases, including the state-91 rule, so
	/// every input gives "NFeRecepcaoEvento4" with "nfeRecepcaoEventoNF".
	/// </summary>
	class CChamaWebService_nfeRecepcaoManif400 : CChamaWebService_nfeRecepcaoEvento400
	{
		public CChamaWebService_nfeRecepcaoManif400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "NFeRecepcaoEvento4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEventoNF";
		}
	}
	/// <summary>
	/// Fixed names replace all the inherited cases. The function is the plain "nfeRecepcaoEvento"
	/// even for state 91 or where the base would pick the "NF" variant.
	/// </summary>
	class CChamaWebService_nfeRecepcaoTC400 : CChamaWebService_nfeRecepcaoEvento400
	{
		public CChamaWebService_nfeRecepcaoTC400(CChamaWebServiceParam param) : base(param) { }
		protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "NFeRecepcaoEvento4";
		}

		protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
		{
			return "nfeRecepcaoEvento";
		}
	}


	/// <summary>
	/// Base for the mdfe classes. It returns fixed header element names for every state code and
	/// leaves the other hooks to subclasses.
	/// </summary>
	class CChamaWebService_mdfe : CChamaWebService
	{
		public CChamaWebService_mdfe(CChamaWebServiceParam param) : base(param) { }

		protected override String OnGetCabecMsg(UInt16 iUF)
		{
			return "mdfeCabecMsg";
		}

		protected override String OnGetCabecMsgValue(UInt16 iUF)
		{
			return "mdfeCabecMsgValue";
		}
	}

    /// <summary>
    /// Keeps the inherited header names, returns null from the static-call hook, and uses fixed
    /// service and function names for every version and state code.
    /// </summary>
    class CChamaWebService_mdfeConsulta100 : CChamaWebService_mdfe
    {
        public CChamaWebService_mdfeConsulta100(CChamaWebServiceParam param) : base(param) { }

        protected override XmlNode OnChamarStatico(String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
        {
            return null;
        }

        protected override String OnGetServiceName(String sVersaoDados_CabecMsg, UInt16 iUF)
        {
            return "MDFeConsulta";
        }

        protected override String OnGetFuncao(String sVersaoDados_CabecMsg, UInt16 iUF)
        {
            return "mdfeConsultaMDF";
        }
    }
