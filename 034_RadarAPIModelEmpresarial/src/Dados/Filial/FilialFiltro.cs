/*
 * Branch search criteria by a code range, identification, legal name, CPF/CNPJ and UF.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Filial;

public class FilialFiltro : WKBaseFiltro
{
    /// <summary>
    /// The bounds are ushort, so codes run from 0 to 65535.
    /// </summary>
    public ushort CodigoInicial { get; set; }
    public ushort CodigoFinal { get; set; }
    public string? Identificacao { get; set; }
    public string? RazaoSocial { get; set; }
    public string? CpfCnpj { get; set; }
    public string? UF { get; set; }
}
