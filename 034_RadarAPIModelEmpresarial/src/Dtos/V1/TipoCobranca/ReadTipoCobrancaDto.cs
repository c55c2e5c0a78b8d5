/*
 * Read and filter records for charge types. The read record carries the code, description,
 * collection modality and title type, plus flags for how receivables are handled. The filter
 * narrows queries by code only.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoCobranca
{
    public record ReadTipoCobrancaDto : ReadDtoBase
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public ModalidadeCobrancaTipoCobrancaDto ModalidadeCobranca { get; set; }
        public bool BaixarContasReceberSemMovimentarTesouraria { get; set; }
        public bool DesconsideraTitulosContasReceberFluxoCaixa { get; set; }
        public bool Inativa { get; set; }
        public TipoTituloDto TipoTitulo { get; set; }
        public string DescricaoTipoTitulo { get; set; }
    }

    public record TipoCobrancaFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// The filter's code is capped at three characters, while the read record's Codigo has no
        /// length attribute.
        /// </summary>
        [MaxLength(3)]
        public string Codigo { get; set; }
    }
}
