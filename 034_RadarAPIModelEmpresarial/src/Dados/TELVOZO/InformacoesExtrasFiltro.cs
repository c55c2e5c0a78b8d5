/*
 * Filter over the four extra-information strings; as a record, instances compare equal when all
 * four match.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
    public record InformacoesExtrasFiltro
    {
        public string InfExtra1 { get; set; }

        public string InfExtra2 { get; set; }

        public string InfExtra3 { get; set; }

        public string InfExtra4 { get; set; }
    }
}
