/*
 * Phone number held as separate DDD and Numero strings, compared by value.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
	public record TelefoneModel
	{
		public string DDD { get; set; }

		public string Numero { get; set; }
	}
}
