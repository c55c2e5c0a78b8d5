/*
 * Groups the gerencial entries of an Nfe import into one record.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create
{
    public record CreateImportacaoNfeRelacionamentoGerencialDto
    {
        /// <summary>
        /// Starts null, because nothing here creates the list.
        /// </summary>
        public List<CreateImportacaoNfeGerencialDto> Gerenciais { get; set; }
    }
}
