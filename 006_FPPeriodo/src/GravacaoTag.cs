using System;
using WK.Radar;
using WK.Remoting;

namespace FPPeriodo
{
	/// <summary>
	/// What a period save carries to the editor through the event tag: the companies (with the
	/// branches chosen for each), the progress handler and whether several companies are saved.
	/// </summary>
	public class GravacaoTag
	{
		public GravacaoTag(AbreEmpresaResult[] empresas, RemoteEventHandler remoteEventHandler, bool multiEmpresa)
		{
			Empresas = empresas ?? Array.Empty<AbreEmpresaResult>();
			RemoteEventHandler = remoteEventHandler;
			MultiEmpresa = multiEmpresa;
		}

		public AbreEmpresaResult[] Empresas { get; }

		public RemoteEventHandler RemoteEventHandler { get; }

		public bool MultiEmpresa { get; }
	}
}
