/*
 * Groups the additional-information entries used to create a nota fiscal complement.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create
{
    public record CreateNotaFiscalComplementoDto
    {
        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        public List<CreateNotaFiscalInformacaoAdicionalDto> InformacoesAdicionais { get; set; }

    }
}
