/*
 * Create input naming one Adiantamento by id and a Valor; both fields carry Required validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.Baixa
{
    public record CreateAdiantamentoBaixaDto
    {
        [Required]
        public string IdAdiantamento { get; set; }

        [Required]
        public double Valor { get; set; }
    }
}
