/*
 * Carries PIS and COFINS tax settings as plain mutable properties: incidence factors,
 * differentiated rates, SPED and revenue-nature identifiers, and CST codes. It does no calculation
 * and is nested inside PisCofinsModel.
 */
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class AliquotaPisCofinsModel
    {
        public double FatorIncidenciaPis { get; set; }

        public double FatorIncidenciaCofins { get; set; }

        public double AliquotaDiferenciadaPis { get; set; }
        public double AliquotaDiferenciadaCofins { get; set; }

        public string IdContaSPED { get; set; }
        public string IdGerencialSPED { get; set; }
        public string IdNaturezaReceita { get; set; }
        public TipoCSTCOFINS TipoCSTPIS { get; set; }
        public TipoCSTCOFINS TipoCSTCOFINS { get; set; }
    }
}
