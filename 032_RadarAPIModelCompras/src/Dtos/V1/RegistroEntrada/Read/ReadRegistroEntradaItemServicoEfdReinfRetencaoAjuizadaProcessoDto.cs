/*
 * Entry record used by both process lists of the EfdReinf read record, carrying two string ids and
 * an amount.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaItemServicoEfdReinfRetencaoAjuizadaProcessoDto
    {
        public string IdProcesso { get; set; }
        public string IdSuspensao { get; set; }
        public double Valor { get; set; }
    }
}
