/*
 * Holds one contract equipment entry as plain data: its type and product, reference ids, serial
 * and asset numbers, warranty dates, a situation id, and an address with contact details.
 * MaxLength attributes only cap string lengths when DataAnnotations validation runs.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Read
{
    
    /// <summary>
    /// As a record, two instances compare equal when all these property values match.
    /// </summary>
    public record ReadEquipamentoContratoDto
    {
        public TipoEquipamentoDto Tipo { get; set; }
        public ProdutoGradeDto Produto { get; set; }
        public string? IdEquipamento { get; set; }
        public string? IdMarca { get; set; }        
        public string? IdModelo { get; set; }
        public string? IdTipo { get; set; }  
        [MaxLength(50)]
        public string? NumeroSerie { get; set; }
        public string? NumeroPatrimonial { get; set; }
        /// <summary>
        /// DateOnly is not nullable, so an unset warranty date holds DateOnly.MinValue rather than
        /// null.
        /// </summary>
        public DateOnly DataGarantia { get; set; }
        public DateOnly DataGarantiaEstendida { get; set; }
        public string? IdSituacaoEquipamento { get; set; }
        public string? Comentario { get; set; }

        [MaxLength(10)]
        public string? Cep { get; set; }
        /// <summary>
        /// SemNumero is a separate flag; nothing here ties it to Numero.
        /// </summary>
        public bool SemNumero { get; set; }
        public string? Numero { get; set; }
        [MaxLength(60)]
        public string? Complemento { get; set; } //Apartamento 101, Bl 2, Lj 4
        [MaxLength(40)]
        public string? Endereco { get; set; }
        [MaxLength(60)]
        public string? Bairro { get; set; }
        public string? IdMunicipio { get; set; }
        public string? IdEstado { get; set; }
        [MaxLength(16)]
        public string? DDDTelefone { get; set; }
        public string? Email { get; set; }
        [MaxLength(50)]
        public string? Contato { get; set; }
        public bool Inativo { get; set; }
    }
}
