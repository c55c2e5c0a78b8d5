/*
 * A full stock movement. It holds the origin, operation and stock type flags, the date, branch and
 * locations, linked parties, document keys, quantities and values, the item, its lot, its
 * adjustment reasons and its managerial apportionments. It builds on WKBaseParaDadosRalviRia.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste;

namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public class MovimentoEstoqueModel : WKBaseParaDadosRalviRia
    {
        public TipoOrigemMovimentoEstoque Origem { get; set; }
        /// <summary>
        /// The backing type is ulong because operation bits reach 2^39.
        /// </summary>
        public TipoOperacaoMovimentoEstoque Operacao { get; set; }
        public TipoEstoqueMovimentoEstoque TipoEstoque { get; set; }
        public DateTime DataMovimento { get; set; }
        public string IdFilial { get; set; }
        public string IdLocal { get; set; }
        /// <summary>
        /// Besides IdLocal there are separate origin and destination location ids.
        /// </summary>
        public string IdLocalOrigem { get; set; }
        public string IdLocalDestino { get; set; }
        public string IdNaturezaOperacao { get; set; }
        public string IdFornecedorCliente { get; set; }
        public string IdContaEstoque { get; set; }
        public string IdEmbalagem { get; set; }
        public string IdTipoDocumento { get; set; }
        public string IdTerceiroPossuidor { get; set; }
        public string IdTerceiroProprietario { get; set; }
        public string Chave { get; set; }
        public string ChaveOrigem { get; set; }
        public string NumeroDocumento { get; set; }
        public string Observacao { get; set; }
        public string Volume { get; set; }
        public string NumeroDocumentoOrigem { get; set; }
        public string NumeroFichaConteudoImportacao { get; set; }
        public double Quantidade { get; set; }
        public double ValorUnitario { get; set; }
        /// <summary>
        /// Stored as given; nothing here derives it from Quantidade times ValorUnitario.
        /// </summary>
        public double ValorTotal { get; set; }
        public double ParcelaImportadaUnitaria { get; set; }
        public bool ConteudoImportado { get; set; }
        public bool AtivoFixoUsoProprio { get; set; }
        public ProdutoServicoModel Item { get; set; }
        public LoteMovimentoEstoque Lote { get; set; }
        /// <summary>
        /// Each entry carries its own reason and quantity, with the complement matching that
        /// reason.
        /// </summary>
        public List<MotivoAjusteMovimentoEstoque> MotivosAjuste { get; set; }
        /// <summary>
        /// Three levels deep: classification, then relationship, then account lines that each hold
        /// a percentage and a value.
        /// </summary>
        public List<RateioClassificacaoMovimentoEstoque> RateiosGerenciais { get; set; }
    }
}
