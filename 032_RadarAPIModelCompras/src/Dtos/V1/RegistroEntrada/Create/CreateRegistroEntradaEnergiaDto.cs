using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

/// <summary>
/// Nothing here is validated: omitted enums take their zero value, and the deductions accept any
/// double, negatives included.
/// </summary>
public record CreateRegistroEntradaEnergiaDto {
    public TipoLigacaoDto TipoLigacao { get; set; }

    public TipoTensaoDto TipoTensao { get; set; }

    /// <summary>
    /// Nota Fiscal de Energia Elétrica eletrônica (NFE3) - Dedução de energia elétrica injetada na rede no próprio mês
    /// </summary>
    public double NF3eDeducaoEnergiaInjetada { get; set; }

    /// <summary>
    /// Nota Fiscal de Energia Elétrica eletrônica (NFE3) - Outras deduções
    /// </summary>
    public double NF3eOutrasDeducoes { get; set; }

    public CodigoClasseConsumidoraEnergiaDto CodigoClasseConsumidora { get; set; }
}
