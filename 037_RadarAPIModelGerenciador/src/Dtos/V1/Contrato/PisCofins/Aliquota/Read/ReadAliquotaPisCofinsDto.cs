/*
 * Read form of the PIS/COFINS rate setup with the same members as the Create record. The PIS CST
 * also uses the TipoCSTCOFINSDto enum type.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Read;

public record ReadAliquotaPisCofinsDto
{
    public double FatorIncidenciaPis { get; set; }
    public double FatorIncidenciaCofins { get; set; }
    public double AliquotaDiferenciadaPis { get; set; }
    public double AliquotaDiferenciadaCofins { get; set; }
    public string IdContaSPED { get; set; }
    public string IdGerencialSPED { get; set; }
    public string IdNaturezaReceita { get; set; }
    public TipoCSTCOFINSDto TipoCSTPIS { get; set; }
    public TipoCSTCOFINSDto TipoCSTCOFINS { get; set; }
}
