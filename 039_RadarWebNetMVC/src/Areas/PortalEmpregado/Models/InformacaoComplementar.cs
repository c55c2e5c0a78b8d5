/*
 * Pairs a description with a decimal value; neither is validated.
 */
namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    public class InformacaoComplementar
    {
        public string Descricao
        {
            get;
            set;
        }

        public decimal Valor
        {
            get;
            set;
        }
    }
}
