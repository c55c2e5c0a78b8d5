/*
 * Carries a contact's fields outward, deriving from ReadDtoBase. It uses the same MaxLength limits
 * as CreateContatoDto, so a value that passed creation fits here. Numero has no Range bound here.
 */
using Radar.API.Model.Core.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Contato
{
    /// <summary>
    /// As a record, equality compares property values rather than references.
    /// </summary>
    public record ReadContatoDto : ReadDtoBase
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
        /// Unlike CreateContatoDto, there is no 0–999999999 Range here, so any long is accepted.
        /// </summary>
        public long Numero { get; set; }
        public string? IdMunicipio { get; set; }

        [MaxLength(4)]
        public string? TelefoneDDD { get; set; }

        [MaxLength(20)]
        public string? TelefoneNumero { get; set; }

        [MaxLength(4)]
        public string? FaxDDD { get; set; }

        [MaxLength(20)]
        public string? FaxNumero { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value reads as DateOnly.MinValue, not null.
        /// </summary>
        public DateOnly DataNascimento { get; set; }
        public bool SemNumero { get; set; }
    }
}
