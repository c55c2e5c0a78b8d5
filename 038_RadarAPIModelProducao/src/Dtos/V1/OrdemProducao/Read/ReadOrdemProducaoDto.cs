/*
 * Carries a production order as it is read back, as a record of settable properties that inherits
 * from ReadDtoBaseRalviRia and nests other read records for cancellation or interruption, dates,
 * forecast, attendances, processes and extra information. It holds no logic, so nothing here keeps
 * the quantity fields consistent with each other.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read;

public record ReadOrdemProducaoDto : ReadDtoBaseRalviRia
{
    public string Chave { get; set; }

    public string IdFilial { get; set; }

    public TipoEspecieOrdemProducaoDto Especie { get; set; }

    public DateTime DataEmissao { get; set; }

    public ulong Numero { get; set; }

    public TipoSituacaoOrdemProducaoDto Situacao { get; set; }

    public bool Impressa { get; set; }

    public ReadCancelamentoInterrupcaoOrdemProducaoDto CancelamentoInterrupcao { get; set; }

    public string IdProjeto { get; set; }

    public ProdutoServicoDto Item { get; set; }

    public double QuantidadeProgramada { get; set; }

    public double QuantidadeAtendida { get; set; }

    public double SaldoProduzir { get; set; }

    public string IdTipoOrdemProducao { get; set; }

    public string IdFluxo { get; set; }

    public double QuantidadeReferencia { get; set; }

    public TipoProducaoOrdemProducaoDto TipoProducao { get; set; }

    public string IdIndustrializador { get; set; }

    public bool EfetuarRemessaSimbolicaInsumos { get; set; }

    public bool IndustrializacaoParaTerceiro { get; set; }

    public string IdCliente { get; set; }

    public ReadDatasOrdemProducaoDto Datas { get; set; }

    public ReadPrevisaoOrdemProducaoDto Previsao { get; set; }

    public ReadLocalLoteOrdemProducaoDto LocalLote { get; set; }

    /// <summary>
    /// Record equality compares these arrays by reference, so two instances whose arrays hold equal
    /// elements are still unequal.
    /// </summary>
    public ReadAtendimentoOrdemProducaoDto[] Atendimentos { get; set; }

    public ReadProcessoOrdemProducaoDto[] Processos { get; set; }

    public ReadInformacoesExtrasOrdemProducaoDto InformacoesExtras { get; set; }

    /// <summary>
    /// MaxLength only applies where data-annotation validation runs; the setter itself accepts text
    /// of any length.
    /// </summary>
    [MaxLength(3000)]
    public string Observacoes { get; set; }
}
