/*
 * Holds an installment count beside the installment list. Nothing here keeps QuantidadeParcelas
 * equal to Parcelas.Count, and Parcelas is null until assigned.
 */
using Radar.API.Model.Gerenciador.Dados.Enums;
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento
{
    public class ParcelamentoContratoModel
    {
        public int QuantidadeParcelas { get; set; }
        public bool ListarNumeroParcelaNF { get; set; }
        public List<ParcelasModel> Parcelas { get; set; }
    }
}
