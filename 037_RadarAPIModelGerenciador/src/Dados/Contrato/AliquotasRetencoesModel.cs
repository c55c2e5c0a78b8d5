/*
 * Holds retention settings: integer revenue codes for PIS, COFINS and CSLL, double rates for IRRF,
 * PIS, COFINS, CSLL, ISS and INSS, and a list of INSS base deductions.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class AliquotasRetencoesModel
    {
        public int CodigoReceitaPIS { get; set; }
        public int CodigoReceitaCOFINS { get; set; }
        public int CodigoReceitaCSLL { get; set; }
        public double AliquotaIRRF { get; set; }
        public double AliquotaPIS { get; set; }
        public double AliquotaCOFINS { get; set; }
        public double AliquotaCSLL { get; set; }
        public double AliquotaISSRetido { get; set; }
        public double AliquotaINSS { get; set; }
        public double AliquotaReducaoBaseCalculoISS { get; set; }
        public double AliquotaISS { get; set; }
        /// <summary>
        /// This list is not initialized, so a new instance has null here rather than an empty list,
        /// and every numeric property starts at 0.
        /// </summary>
        public List<DeducoesBCINSSModel> DeducoesBCINSS { get; set; }
    }
}
