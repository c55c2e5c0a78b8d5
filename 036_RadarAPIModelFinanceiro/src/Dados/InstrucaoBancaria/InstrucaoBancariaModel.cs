/*
 * Data of a bank instruction: code, description, online code, holder id and a day count after the
 * due date, plus flags for business days and inactivity.
 */
using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dados.InstrucaoBancaria
{
    public class InstrucaoBancariaModel : WKBaseParaDados
    {
        [MaxLength(3)]
        public string Codigo { get; set; }

        [MaxLength(50)]
        public string Descricao { get; set; }

        [MaxLength(8)]
        public string CodigoInstrucaoOnline { get; set; }

        public string IdPortador { get; set; }

        /// <summary>
        /// Range is inclusive, so 0 and 365 pass and 366 fails; uint already rules out negatives.
        /// </summary>
        [Range(0, 365)]
        public uint QuantidadeDiasAposVencimento { get; set; }

        public bool ConsiderarDiasUteis { get; set; }

        public bool Inativa { get; set; }
    }
}
