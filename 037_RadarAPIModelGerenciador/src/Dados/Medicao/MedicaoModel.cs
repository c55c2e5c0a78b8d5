/*
 * Stores a measurement for one month-year under a contract. It holds driver, plate, municipality,
 * number, a custom field, an invoice-number listing flag, and its ItemMedicao lines.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Types;

namespace Radar.API.Model.Gerenciador.Dados.Medicao
{
    public class MedicaoModel : WKBaseParaDados
    {
        public MonthYear MesAno { get; set; }
        public string IdContrato { get; set; }
        public string IdMotorista { get; set; }
        public string IdPlaca { get; set; }
        public string IdMunicipio { get; set; }
        public string Numero { get; set; }
        public string CampoPersonalizado { get; set; }
        public bool ListarNumeroNotaFiscal { get; set; }
        /// <summary>
        /// This list is null until assigned, and the model does not total Quantidade or the weights
        /// across its items.
        /// </summary>
        public List<ItemMedicao> Itens { get; set; }
    }
}
