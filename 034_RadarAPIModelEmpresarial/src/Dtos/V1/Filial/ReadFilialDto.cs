/*
 * Shapes a Filial record for output on top of ReadDtoBase. It combines MaxLength-limited text
 * fields with nested situation, establishment and address DTOs.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Filial
{
    public record ReadFilialDto : ReadDtoBase
    {
        [MaxLength(4)]
        public ushort Codigo { get; set; }

        [MaxLength(60)]
        public string Identificacao { get; set; }

        [MaxLength(60)]
        public string RazaoSocial { get; set; }

        [MaxLength(60)]
        public string NomeFantasia { get; set; }

        [MaxLength(18)]
        public string CpfCnpj { get; set; }
        public TipoSituacaoDto Situacao { get; set; }
        public TipoEstabelecimentoDto Estabelecimento { get; set; }
        
        /// <summary>
        /// IdMatriz is kept as a string of at most four characters, while Codigo is a ushort.
        /// </summary>
        [MaxLength(4)]
        public string IdMatriz { get; set; }

        [MaxLength(3)]
        public string UF { get; set; }
        /// <summary>
        /// The address is a nested DTO rather than flat fields, so it stays null unless it is
        /// assigned.
        /// </summary>
        public ReadFilialEnderecoDto Endereco { get; set; }

        [MaxLength(19)]
        public string InscricaoEstadual { get; set; }

        [MaxLength(19)]
        public string InscricaoMunicipal { get; set; }
    }
}
