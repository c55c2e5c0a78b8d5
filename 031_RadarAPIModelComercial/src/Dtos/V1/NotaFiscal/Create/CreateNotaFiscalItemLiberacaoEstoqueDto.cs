/*
 * Describes one stock release for an item: a required storage location, optional transfer and
 * counterpart ids, a production type, the released quantity, and optional lot and volume details.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

public record CreateNotaFiscalItemLiberacaoEstoqueDto
{
    [Required] public string IdLocalEstocagem { get; set; }
    public string IdLocalTransferencia { get; set; }
    public string IdFornecedorEptEtpe { get; set; }
    public string IdClienteEptEtpe { get; set; }
    public TipoProducaoEstoqueNfDto? TipoProducao { get; set; }
    /// <summary>
    /// Required cannot reject a default 0 on this double.
    /// </summary>
    [MaxCasasDecimais(4)]
    [NumeroPositivo]
    [Required]
    public double QuantidadeLiberada { get; set; }
    public CreateNotaFiscalItemLiberacaoEstoqueLoteDto Lote { get; set; }
    public CreateNotaFiscalItemLiberacaoEstoqueVolumeDto Volume { get; set; }
}
