/*
 * Read-side record of energy details for an entry record: connection type, voltage type, consumer
 * class code and two NF3e deduction amounts.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
public record ReadRegistroEntradaEnergiaDto
{
    public TipoLigacaoDto TipoLigacao { get; set; }
    public TipoTensaoDto TipoTensao { get; set; }
    public double NF3eDeducaoEnergiaInjetada { get; set; }
    public double NF3eOutrasDeducoes { get; set; }
    public CodigoClasseConsumidoraEnergiaDto CodigoClasseConsumidora { get; set; }
}
