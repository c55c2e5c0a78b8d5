/*
 * Describes one production booking as plain data. The root ties together the ids of the production
 * order, the schedule, the operation and the process, a start and end time, and a quantity. It can
 * also carry consumed inputs with the stock balance each was drawn from, a stock entry for the
 * output, and losses either as a quantity or as a reclassification to another product. No type
 * here has logic, so nothing checks ids, date order or quantities. Reference members start as null
 * and value members start at their defaults.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Producao.Dados.Apontamento
{
    public class ApontamentoModel : WKBaseParaDadosRalviRia
    {
        /// <summary>
        /// Because ProcessoIntermediario is 0, an unset or omitted value reads as an intermediate
        /// process, not as ProcessoFinal.
        /// </summary>
        public TipoApontamento TipoApontamento { get; set; }
        public string? IdOrdemProducao { get; set; }
        public string? IdHorario { get; set; }
        public string? IdOperacao { get; set; }
        public string? IdProcesso { get; set; }
        /// <summary>
        /// DataInicio and DataFim are independent DateTime values that default to
        /// DateTime.MinValue, and nothing here requires DataFim to be later than DataInicio.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public double Quantidade { get; set; }
        public InformacoesSuplementaresApontamento? InformacoesSuplementares { get; set; }
        public string? Comentarios { get; set; }
        /// <summary>
        /// This flag and MotivoEncerramentoForcado are not linked in this type, so the flag can be
        /// true with a null reason, or false with a reason set.
        /// </summary>
        public bool ForcarEncerramentoProcesso { get; set; }
        public string? MotivoEncerramentoForcado { get; set; }
        /// <summary>
        /// Null and an empty list are both allowed, so code that reads these collections has to
        /// handle both before iterating.
        /// </summary>
        public List<InsumoConsumidoApontamento>? InsumosConsumidos { get; set; }
        public EntradaEstoqueApontamento? EntradaEstoque { get; set; }
        public List<PerdaEspecieProduto>? PerdasEspecieProduto { get; set; }
        public List<PerdaEspecieReclassificacao>? PerdasEspecieReclassificacao { get; set; }
    }

    public class EntradaEstoqueApontamento
    {
        public string? IdLocalDestino { get; set; }
        public LoteEntradaEstoqueApontamento? Lote { get; set; }
        public string? Volume { get; set; }
    }

    public class InformacoesSuplementaresApontamento
    {
        public string? IdInformacaoSuplementar1 { get; set; }
        public string? IdInformacaoSuplementar2 { get; set; }
        public string? IdInformacaoSuplementar3 { get; set; }
    }

    public class InsumoConsumidoApontamento
    {
        /// <summary>
        /// Insumo is the input that was consumed. InsumoSubstituido, when set, is the input it
        /// replaced, and both use the same grade product model.
        /// </summary>
        public Radar.API.Model.Dados.ProdutoServico.ProdutoGradeModel? Insumo { get; set; }
        public double Quantidade { get; set; }
        public SaldoEstoqueInsumoConsumido? SaldoEstoque { get; set; }
        public Radar.API.Model.Dados.ProdutoServico.ProdutoGradeModel? InsumoSubstituido { get; set; }
    }

    /// <summary>
    /// This type has the same shape as PerdaEspecieReclassificacaoLote but is a separate type, so
    /// one cannot be assigned to the other without copying each field.
    /// </summary>
    public class LoteEntradaEstoqueApontamento
    {
        public string? Numero { get; set; }
        public DateOnly DataFabricacao { get; set; }
        public DateOnly DataValidade { get; set; }
    }

    public class LoteSaldoEstoqueInsumoConsumido
    {
        public string? Numero { get; set; }
        public DateOnly DataFabricacao { get; set; }
        /// <summary>
        /// NumeroDiasValidade is held next to DataValidade and is not computed from DataFabricacao
        /// here, so all three can disagree.
        /// </summary>
        public int NumeroDiasValidade { get; set; }
        public DateOnly DataValidade { get; set; }
        public string? IdFornecedor { get; set; }
    }

    public class PerdaEspecieProduto
    {
        public string? IdMotivo { get; set; }
        public double Quantidade { get; set; }
        public string? Observacoes { get; set; }
    }

    public class PerdaEspecieReclassificacao
    {
        public string? IdMotivo { get; set; }
        public Radar.API.Model.Dados.ProdutoServico.ProdutoGradeModel? ProdutoReclassificado { get; set; }
        public string? IdLocalDestino { get; set; }
        /// <summary>
        /// QuantidadeOrigem and QuantidadeDestino are separate doubles with no ratio enforced, for
        /// example 10 units of origin can be booked as 8 of the reclassified product.
        /// </summary>
        public double QuantidadeOrigem { get; set; }
        public double QuantidadeDestino { get; set; }
        public PerdaEspecieReclassificacaoLote? Lote { get; set; }
        public string? Volume { get; set; }
        public string? Observacoes { get; set; }
    }

    public class PerdaEspecieReclassificacaoLote
    {
        public string? Numero { get; set; }
        public DateOnly DataFabricacao { get; set; }
        public DateOnly DataValidade { get; set; }
    }

    public class SaldoEstoqueInsumoConsumido
    {
        public string? IdLocal { get; set; }
        /// <summary>
        /// This uses TipoProducao, where Externa is 0, so a balance with no value set reads as
        /// external production.
        /// </summary>
        public TipoProducao TipoProducao { get; set; }
        public LoteSaldoEstoqueInsumoConsumido? Lote { get; set; }
        public string? Volume { get; set; }
        public string? IdTerceiroProprietario { get; set; }
        public string? IdDocumentoOrigem { get; set; }
        public string? NumeroDocumentoOrigem { get; set; }
        public string? IdEmitenteDocumentoOrigem { get; set; }
        public DateOnly DataEmissaoDocumentoOrigem { get; set; }
        public string? NumeroFichaConteudoImportacao { get; set; }
        public bool ConteudoImportado { get; set; }
        public double ParcelaImportadaUnitaria { get; set; }
    }
}
