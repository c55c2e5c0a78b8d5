/*
 * Returns the withholding rates stored on a contract, with the same members as the create shape
 * except that the INSS base deductions come as ReadDeducoesBCINSSDto items from the Deducoes.Read
 * namespace.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Deducoes.Read;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Read;

public record ReadAliquotaRetencoesDto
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
    public List<ReadDeducoesBCINSSDto> DeducoesBCINSS { get; set; }
}
