/*
 * One item of RegistroEntradaTransporte.Veiculos. PlacaVeiculo and UF are stored as assigned, with
 * no format check, and are null until set.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaTransporteVeiculo
    {
        private string _PlacaVeiculo;
        private string _UF;
        public string PlacaVeiculo
        {
            get => _PlacaVeiculo;
            set => _PlacaVeiculo = value;
        }
        public string UF
        {
            get => _UF;
            set => _UF = value;
        }
    }
}
