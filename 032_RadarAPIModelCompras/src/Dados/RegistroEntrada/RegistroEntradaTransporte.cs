/*
 * Groups NumeroConhecimentoTransporte, IdTransportadora, two enum settings, one
 * RegistroEntradaTransporteVolume and a list of RegistroEntradaTransporteVeiculo as settable
 * properties over private fields.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaTransporte
    {
        private string _NumeroConhecimentoTransporte;
        private string _IdTransportadora;
        /// <summary>
        /// Until they are set, both enums hold their zero value.
        /// </summary>
        private TipoFretePorConta _FretePorConta;
        private TipoViaTransporte _ViaTransporte;
        /// <summary>
        /// Volume and Veiculos start null. Record equality compares Volume by value, since it is a
        /// record, but compares Veiculos by list reference. A with-copy shares both objects.
        /// </summary>
        private RegistroEntradaTransporteVolume _Volume;
        private List<RegistroEntradaTransporteVeiculo> _Veiculos;
        public string NumeroConhecimentoTransporte
        {
            get => _NumeroConhecimentoTransporte;
            set => _NumeroConhecimentoTransporte = value;
        }
        public string IdTransportadora
        {
            get => _IdTransportadora;
            set => _IdTransportadora = value;
        }
        public TipoFretePorConta FretePorConta
        {
            get => _FretePorConta;
            set => _FretePorConta = value;
        }
        public TipoViaTransporte ViaTransporte
        {
            get => _ViaTransporte;
            set => _ViaTransporte = value;
        }
        public RegistroEntradaTransporteVolume Volume
        {
            get => _Volume;
            set => _Volume = value;
        }
        public List<RegistroEntradaTransporteVeiculo> Veiculos
        {
            get => _Veiculos;
            set => _Veiculos = value;
        }
    }
}
