/*
 * Vehicle given by id plus plate, state and ANTTVeiculo, all stored as plain strings.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalTransporteVeiculo
    {
        public string IdVeiculo { get; set; }
        public string PlacaVeiculo { get; set; }
        public string UFVeiculo { get; set; }
        public string ANTTVeiculo { get; set; }
    }
}
