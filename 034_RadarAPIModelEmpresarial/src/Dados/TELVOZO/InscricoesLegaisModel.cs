/*
 * Legal registration data: ICMS type and state registration, fiscal category, main CNAE, municipal
 * registration, municipal activity code and Suframa registration.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
	public record InscricoesLegaisModel
	{
		public TipoICMS TipoICMS { get; set; }

		public string InscricaoEstadual { get; set; }

		public TipoCategoriaFiscal CategoriaFiscal { get; set; }

		public string CNAEPrincipal { get; set; }

		public string InscricaoMunicipal { get; set; }

		public string CodigoAtividadeMunicipal { get; set; }

		public string RegistroSuframa { get; set; }
	}
}
