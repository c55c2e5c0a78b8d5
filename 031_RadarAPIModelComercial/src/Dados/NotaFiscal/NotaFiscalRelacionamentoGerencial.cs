/*
 * Record wrapping a list of NotaFiscalGerencial. Its equality compares the list reference.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public record NotaFiscalRelacionamentoGerencial
    {
        public List<NotaFiscalGerencial> Gerenciais { get; set; }
    }
}
