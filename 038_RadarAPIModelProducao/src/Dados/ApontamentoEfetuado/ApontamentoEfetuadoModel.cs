/*
 * Holds a completed booking as read back. The header has the order, process, operation, time span,
 * quantity and unit. Baixas lists stock withdrawals and Entradas lists stock entries, and each
 * line gives the product, quantity, location, production and stock kinds, and an optional lot and
 * volume.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Producao.Dados.ApontamentoEfetuado
{
    public class ApontamentoEfetuadoModel : WKBaseParaDados
    {
        public string? Chave { get; set; }
        public string? IdFilial { get; set; }
        public string? IdOrdemProducao { get; set; }
        public string? IdProcesso { get; set; }
        public string? IdOperacao { get; set; }
        public string? IdHorario { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public string? Comentario { get; set; }
        public double Quantidade { get; set; }
        public double QuantidadeReferenciaConsumo { get; set; }
        public string? IdUnidadeMedida { get; set; }
        public string? IdInfoSuplementar1 { get; set; }
        public string? IdInfoSuplementar2 { get; set; }
        public string? IdInfoSuplementar3 { get; set; }
        /// <summary>
        /// Tipo uses TipoApontamentoEfetuado, which starts at 1, so a default 0 is not a named
        /// member.
        /// </summary>
        public TipoApontamentoEfetuado Tipo { get; set; }
        public List<BaixaApontamentoEfetuado>? Baixas { get; set; }
        public List<EntradaApontamentoEfetuado>? Entradas { get; set; }
    }

    /// <summary>
    /// Inherits every field of an entry line and adds only ProdutoSubstituido, so a withdrawal can
    /// also be held in a list of the base type.
    /// </summary>
    public class BaixaApontamentoEfetuado : EntradaApontamentoEfetuado
    {
        public ProdutoServicoModel? ProdutoSubstituido { get; set; }
    }

    public class EntradaApontamentoEfetuado
    {
        public ProdutoServicoModel? Produto { get; set; }
        public double Quantidade { get; set; }
        public string? IdUnidadeMedida { get; set; }
        public string? IdLocal { get; set; }
        /// <summary>
        /// This is TipoProducaoApontamento, where Interna is 1 and Externa 2. It differs from
        /// TipoProducao, where Externa is 0, so convert by name and not by number.
        /// </summary>
        public TipoProducaoApontamento TipoProducao { get; set; }
        public TipoEstoqueApontamento TipoEstoque { get; set; }
        public LoteApontamentoEfetuado? Lote { get; set; }
        public string? Volume { get; set; }
    }

    public class LoteApontamentoEfetuado
    {
        public string? Numero { get; set; }
        /// <summary>
        /// NumeroDiasValidade is a uint here, while the consumed-input lot uses int.
        /// </summary>
        public uint NumeroDiasValidade { get; set; }
        public DateOnly DataFabricacao { get; set; }
        public DateOnly DataValidade { get; set; }
    }
}
