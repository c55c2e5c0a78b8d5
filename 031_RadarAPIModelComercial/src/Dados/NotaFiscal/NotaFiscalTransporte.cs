/*
 * Transport data: freight payer, carrier, tracking code, transport mode, driver, vehicles, exit
 * and entry client/supplier ids, and a redispatch carrier.
 */
using Radar.API.Model.Comercial.Dados.NotaFiscal.Enums;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalTransporte
    {
        /// <summary>
        /// Nullable, unlike ViaTransporte. An unset payer is therefore null, while an unset mode
        /// reads as Rodoviario = 0.
        /// </summary>
        public TipoFretePorContaNf? FretePorConta { get; set; }
        public string IdTransportadora { get; set; }
        public string CodigoRastreio { get; set; }
        public TipoViaTransporteNf ViaTransporte { get; set; }
        public string IdMotorista { get; set; }
        public List<NotaFiscalTransporteVeiculo> Veiculos { get; set; }
        public string IdClienteFornecedorSaida { get; set; }
        public string IdClienteFornecedorEntrada { get; set; }
        public string IdTransportadoraRedespacho { get; set; }
    }
}
