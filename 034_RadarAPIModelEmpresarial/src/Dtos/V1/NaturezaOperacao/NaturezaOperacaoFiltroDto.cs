/*
 * Query filter over NaturezaOperacao records by modules, IdFilial, classification, name, legal
 * description and CFOP; every criterion is nullable, and the length limits equal those in
 * ReadNaturezaOperacaoDto.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.NaturezaOperacao
{
    public record NaturezaOperacaoFiltroDto : FiltroDtoBase
    {
        public ModuloNaturezaOperacaoDto[]? Modulos { get; set; }
        public string? IdFilial { get; set; }
        [MaxLength(20)]
        public string? Classificacao { get; set; }
        [MaxLength(80)]
        public string? Nome { get; set; }
        [MaxLength(310)]
        public string? DescricaoLegal { get; set; }
        [MaxLength(20)]
        public string? CFOP { get; set; }
    }
}
