/*
 * Read view of a NaturezaOperacao record holding its modules, IdFilial and text fields; the
 * property names, nullability and MaxLength limits mirror NaturezaOperacaoFiltroDto exactly.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.NaturezaOperacao
{
    public record ReadNaturezaOperacaoDto : ReadDtoBase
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
