/*
 * Read record extending ReadDtoBase whose properties each pass straight through to a private field
 * with no logic in the accessors. Length and range limits are declared as DataAnnotations
 * attributes, so they take effect only where a validator inspects the record; direct assignment
 * never rejects a value.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.InstrucaoBancaria
{
    public record ReadInstrucaoBancariaDto : ReadDtoBase
    {
        private string? codigo;
        private string? descricao;
        private string? codigoInstrucaoOnline;
        private string? idPortador;
        private uint quantidadeDiasAposVencimento;
        private bool considerarDiasUteis;
        private bool inativa;

        [MaxLength(3)]
        public string? Codigo 
        {
            get => codigo;
            set => codigo = value;
        }

        [MaxLength(50)]
        public string? Descricao 
        {
            get => descricao;
            set => descricao = value;
        }

        [MaxLength(8)]
        public string? CodigoInstrucaoOnline 
        {
            get => codigoInstrucaoOnline;
            set => codigoInstrucaoOnline = value;
        }

        /// <summary>
        /// IdPortador carries no length attribute, so any string or null passes validation.
        /// </summary>
        public string? IdPortador 
        {
            get => idPortador;
            set => idPortador = value;
        }

        /// <summary>
        /// Because the type is uint, the lower bound of 0 adds nothing; a value such as 400 can be
        /// assigned but fails validation.
        /// </summary>
        [Range(0, 365)]
        public uint QuantidadeDiasAposVencimento 
        {
            get => quantidadeDiasAposVencimento;
            set => quantidadeDiasAposVencimento = value;
        }

        public bool ConsiderarDiasUteis 
        {
            get => considerarDiasUteis;
            set => considerarDiasUteis = value;
        }

        /// <summary>
        /// Like ConsiderarDiasUteis, this defaults to false when never set.
        /// </summary>
        public bool Inativa 
        {
            get => inativa;
            set => inativa = value;
        }
    }
}
