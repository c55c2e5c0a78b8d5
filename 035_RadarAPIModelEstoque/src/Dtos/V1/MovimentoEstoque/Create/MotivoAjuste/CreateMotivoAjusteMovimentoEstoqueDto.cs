/*
 * Carries the adjustment quantity, the required motive, and one nullable complement slot per
 * correction kind. No attribute here links a motive to its slot or requires any slot, so all slots
 * may arrive null and still pass validation.
 */
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;

/// <summary>
/// Motivo de um ajuste de inventário; só o complemento do motivo escolhido é lido.
/// </summary>
public record CreateMotivoAjusteMovimentoEstoqueDto
{
    /// <summary>
    /// A plain double with no range attribute, so zero or negative quantities are not rejected
    /// here.
    /// </summary>
    public double Quantidade { get; set; }

    [Required]
    public TipoMotivoAjusteDto Motivo { get; set; }

    public CreateProducaoInternaMotivoAjusteDto? ComplementoMotivoCorrecaoProducaoInterna { get; set; }

    public CreateConsumoProducaoInternaMotivoAjusteDto? ComplementoMotivoCorrecaoConsumoProducaoInterna { get; set; }

    public CreateConsumoReprocessoReparoMotivoAjusteDto? ComplementoMotivoCorrecaoConsumoReprocessoReparo { get; set; }

    public CreateSaidaDesmonteMotivoAjusteDto? ComplementoMotivoCorrecaoSaidaDesmonte { get; set; }

    public CreateEntradaDesmonteMotivoAjusteDto? ComplementoMotivoCorrecaoEntradaDesmonte { get; set; }

    public CreateEntradaSaidaReclassificacaoMotivoAjusteDto? ComplementoMotivoCorrecaoSaidaEntradaReclassificacao { get; set; }
}
