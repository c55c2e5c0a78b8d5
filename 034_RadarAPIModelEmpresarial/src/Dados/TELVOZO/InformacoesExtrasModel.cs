/*
 * Extra information for a TELVOZO entity: the same four strings as InformacoesExtrasFiltro plus
 * AnotacoesGerais and EmailNFe.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
	public record InformacoesExtrasModel
	{
		public string InfExtra1 { get; set; }

		public string InfExtra2 { get; set; }

		public string InfExtra3 { get; set; }

		public string InfExtra4 { get; set; }

		public string AnotacoesGerais { get; set; }

		public string EmailNFe { get; set; }
	}
}
