/*
 * Read-side address record with settable properties and no behavior. Its MaxLength attributes cap
 * string lengths only when DataAnnotations validation runs. Phones are nested as a list of
 * ReadTelefoneDto.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read
{
    public record ReadEnderecoDto
    {
        public TipoEnderecoDto Tipo { get; set; }
        
        [MaxLength(9)]
        public string CEP { get; set; } = null!;

        [MaxLength(84)]
        public string NomeEndereco { get; set; } = null!;

        public bool SemNumero { get; set; }

        /// <summary>
        /// Unsigned, so it cannot hold a negative number. Nothing in the record ties it to
        /// SemNumero.
        /// </summary>
        public uint Numero { get; set; }

        [MaxLength(60)]
        public string Complemento { get; set; } = null!;

        [MaxLength(60)]
        public string Bairro { get; set; } = null!;
        
        public string? IdMunicipio { get; set; }

        [MaxLength(2)]
        public string UF { get; set; } = null!;

        [MaxLength(7)]
        public string? CodigoIBGE { get; set; }

        public List<ReadTelefoneDto> Telefones { get; set; } = null!;

        [MaxLength(1000)]
        public string Email { get; set; } = null!;

        public string? IdTransportadora { get; set; }

        public string? IdTransportadoraRedespacho { get; set; }
    }
}
