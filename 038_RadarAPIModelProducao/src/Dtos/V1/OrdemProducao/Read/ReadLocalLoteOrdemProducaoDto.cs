/*
 * Holds a lot's stock location ids, lot code, optional referenced production order and expiry
 * date.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read
{
    public record ReadLocalLoteOrdemProducaoDto
    {

        public string IdLocalEstoqueProprio { get; set; }
        public string IdLocalEstoqueDeTerceiros { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Only nullable member, so it may be absent.
        /// </summary>
        public string? IdOrdemProducaoReferencia { get; set; }
        public DateOnly DataValidade { get; set; }

    }
}
