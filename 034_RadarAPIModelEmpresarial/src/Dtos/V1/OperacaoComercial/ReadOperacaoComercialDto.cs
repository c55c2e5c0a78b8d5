/*
 * Carries a read OperacaoComercial record on top of ReadDtoBase: Codigo, IdFilial, TipoNf,
 * Descricao, two flags, ClasseProduto and its list of operations.
 */
using System.Collections.Generic;
using Radar.API.Model.Core.Dto;
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public record ReadOperacaoComercialDto : ReadDtoBase
    {
        public string Codigo { get; set; } = null;

        public string IdFilial { get; set; } = null;

        public TipoNfDto TipoNf { get; set; }

        public string Descricao { get; set; } = null;

        public bool DisponivelRadarWeb { get; set; } = false;

        public bool Inativo { get; set; } = false;

        public TipoClasseProdutoDto ClasseProduto { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null unless set.
        /// </summary>
        public List<ReadOperacaoComercialTipoOperacaoDto> Operacoes { get; set; }
    }
}
