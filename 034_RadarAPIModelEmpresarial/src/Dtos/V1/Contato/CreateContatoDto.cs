/*
 * Holds the fields a client supplies to create a contact. The attributes cap each string's length,
 * so validation rejects, say, an 11-character Cep. Numero, DataNascimento and SemNumero are
 * non-nullable value types, so if they are omitted they become 0, DateOnly.MinValue and false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Contato
{
    public record CreateContatoDto
    {
        [MaxLength(20)]
        public string? Codigo { get; set; }

        [MaxLength(64)]
        public string? Email { get; set; }

        [MaxLength(50)]
        public string? Nome { get; set; }
        [MaxLength(40)]
        public string? Endereco { get; set; }
        [MaxLength(30)]
        public string? Departamento { get; set; }
        [MaxLength(30)]
        public string? Funcao { get; set; }
        [MaxLength(30)]
        public string? Complemento { get; set; }
        [MaxLength(60)]
        public string? Bairro { get; set; }
        [MaxLength(10)]
        public string? Cep { get; set; }
        /// <summary>
        /// typeof(long) makes the "0" and "999999999" bounds parse as long. 999999999 passes and
        /// 1000000000 fails, with {0} replaced by the field name.
        /// </summary>
        [Range((typeof(long)), "0", "999999999", ErrorMessage = "O campo {0} deve ser de no máximo 9 dígitos.")]
        public long Numero { get; set; }
        /// <summary>
        /// No length cap, unlike the other strings.
        /// </summary>
        public string? IdMunicipio { get; set; }

        [MaxLength(4)]
        public string? TelefoneDDD { get; set; }

        [MaxLength(20)]
        public string? TelefoneNumero { get; set; }

        [MaxLength(4)]
        public string? FaxDDD { get; set; }

        [MaxLength(20)]
        public string? FaxNumero { get; set; }
        public DateOnly DataNascimento { get; set; }
        public bool SemNumero { get; set; }
    }
}
