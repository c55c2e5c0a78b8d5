/*
 * Filter with two unsigned lookup codes, both 0 by default when unset.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Municipio;

public class MunicipioFiltro : WKBaseFiltro
{
    public uint CodigoIBGE { get; set; }
    public uint CodigoMunicipio { get; set; }
}
