using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Financeiro.Dtos.V1.InstrucaoBancaria
{
    /// <summary>
    /// DTO para receber Parâmetros necessários para Criação de Instrução Bancária
    /// </summary>
    public record CreateInstrucaoBancariaDto : CreateDtoBase
    {
        /// <summary>
        /// Código da Instrução
        /// </summary>
        [Required]
        [MaxLength(3)]
        public string Codigo { get; set; } = null!;
        /// <summary>
        /// Descrição da Instrução
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string Descricao { get; set; } = null!;
        /// <summary>
        /// Código de online da Instrução
        /// </summary>
        [MaxLength(8)]
        public string CodigoInstrucaoOnline { get; set; } = null!;
        /// <summary>
        /// Hash ID de vínculo com Portador do Título (Store)
        /// </summary>
        public string IdPortador { get; set; } = null!;
        /// <summary>
        /// Quantidade de dias após o vencimento [Desconsiderar Dias Úteis]
        /// 0: Devolver no Mesmo Dia
        /// </summary>
        [Range(0, 365)]
        public uint QuantidadeDiasAposVencimento { get; set; }
        /// <summary>
        /// Quantidade de dias após o vencimento [Considerar somente Dias Úteis]
        /// </summary>
        public bool ConsiderarDiasUteis { get; set; }
        /// <summary>
        /// Marcar como Inativa
        /// </summary>
        public bool Inativa { get; set; }
    }
}
