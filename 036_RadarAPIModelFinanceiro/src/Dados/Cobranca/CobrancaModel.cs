/*
 * Links a title to a wallet and to up to three bank instruction ids for collection.
 */
using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dados.Cobranca
{
    public class CobrancaModel : WKBaseParaDados
    {
        public string IdTitulo { get; set; }
        public string IdCarteira { get; set; }

        /// <summary>
        /// On a list, MaxLength limits the item count, so a fourth instruction id fails validation.
        /// </summary>
        [MaxLength(3)]
        public List<string> IdInstrucoesBancarias { get; set; }
    }
}
