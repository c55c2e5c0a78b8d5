/*
 * Municipality record whose numeric codes, CEP included, are uint, so they cannot be negative and
 * keep no leading zeros. AliquotaISS is a double, and the state is linked only through the
 * IdEstado string.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Municipio;

public class MunicipioModel : WKBaseParaDados
{
    public string Nome { get; set; }
    public uint CodigoIBGE { get; set; }
    public uint CEP { get; set; }
    public double AliquotaISS { get; set; }
    public uint CodigoMunicipio { get; set; }
    public uint CodigoEstadual { get; set; }
    public string IdEstado { get; set; }
    public uint CodigoFederal { get; set; }
}
