/*
 * Carries a substitute input's description, notes and process input records for reading, capping
 * both texts by length.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read
{
    public record ReadInsumoSubstitutoOrdemProducaoDto
    {

        [MaxLength(82)]
        public string? Descricao { get; set; }

        [MaxLength(1024)]
        public string? Observacoes { get; set; }

        /// <summary>
        /// Record equality compares this array by reference, not item by item.
        /// </summary>
        public ReadInsumoProcessoOrdemProducaoDto[]? Insumos { get; set; }

    }
}
