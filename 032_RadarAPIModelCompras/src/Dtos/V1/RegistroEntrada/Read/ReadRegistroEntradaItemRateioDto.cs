/*
 * Read-side record for one allocation line of an entry item: quantity, value, nested stock and
 * history records, three nullable classification ids each paired with a relationship list,
 * required ids, and medication, vehicle and weapon records, with no logic.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaItemRateioDto
{
    public double Quantidade { get; set; }
    public double Valor { get; set; }
    /// <summary>
    /// This and the other default! properties start null despite their non-nullable types until a
    /// caller or deserializer assigns them, so readers should not assume they were filled.
    /// </summary>
    public ReadRegistroEntradaItemRateioEstoqueDto Estoque { get; set; } = default!;
    public string? IdClassificacaoOrigem { get; set; }
    public List<ReadRegistroEntradaRelacionamentoGerencialDto> RelacionamentosGerenciaisOrigem { get; set; } = default!;

    public string? IdClassificacaoDestino { get; set; }
    public List<ReadRegistroEntradaRelacionamentoGerencialDto> RelacionamentosGerenciaisDestino { get; set; } = default!;

    public string? IdClassificacaoFilialDestino { get; set; }
    public List<ReadRegistroEntradaRelacionamentoGerencialDto> RelacionamentosGerenciaisFilialDestino { get; set; } = default!;

    public ReadHistoricoMovimentoDto Historico { get; set; } = default!;

    public string IdFilial { get; set; } = default!;
    public string IdRequisitante { get; set; } = default!;
    public string IdDepartamento { get; set; } = default!;


    public ReadRegistroEntradaItemRateioMedicamentoDto Medicamento { get; set; } = default!;
    public ReadRegistroEntradaItemRateioVeiculoDto Veiculo { get; set; } = default!;
    public ReadRegistroEntradaItemRateioArmaDto Arma { get; set; } = default!;
}
