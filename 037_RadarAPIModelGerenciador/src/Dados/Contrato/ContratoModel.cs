/*
 * Represents a whole contract as one object graph. Scalar header fields cover identity, parties,
 * value, billing, indexation, term and status. Nested models cover billing, extra items, other
 * information, installments, commissions, equipment, products and service, each from its own
 * namespace. The class holds no logic, so whoever builds or reads it decides which parts are
 * filled.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Gerenciador.Dados.Contrato.Adicional;
using Radar.API.Model.Gerenciador.Dados.Contrato.Comissao;
using Radar.API.Model.Gerenciador.Dados.Contrato.Equipamentos;
using Radar.API.Model.Gerenciador.Dados.Contrato.Faturamento;
using Radar.API.Model.Gerenciador.Dados.Contrato.OutrasInformacoes;
using Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento;
using Radar.API.Model.Gerenciador.Dados.Contrato.Produtos;
using Radar.API.Model.Gerenciador.Dados.Contrato.Servicos;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    /// <summary>
    /// Derives from WKBaseParaDadosRalviRia, not the WKBaseParaDados that the other data models
    /// here use.
    /// </summary>
    public class ContratoModel : WKBaseParaDadosRalviRia
    {
        /// <summary>
        /// This is a plain int, and nothing in this class changes or checks it.
        /// </summary>
        public int VersaoRegistro { get; set; }
        public string Codigo { get; set; }
        public string Numero { get; set; }
        public string IdFilial { get; set; }
        public TipoContrato TipoContrato { get; set; }
        public string Aditivo { get; set; }
        /// <summary>
        /// Aditivo and ContratoOriginal are plain strings, and no link to another ContratoModel
        /// instance is resolved here.
        /// </summary>
        public string ContratoOriginal { get; set; }
        public string IdCliente { get; set; }
        public string IdCliente2 { get; set; }
        public string Descricao { get; set; }
        public double Valor { get; set; }
        public double ValorTotal { get; set; }
        public TipoFaturamento TipoFaturamento { get; set; }
        public bool FaturamentoAutomatico { get; set; }
        public bool ImprimirNotaFiscal { get; set; }
        public TipoIndexador TipoIndexador { get; set; }
        public string IdIndice { get; set; }
        public TipoReajuste TipoReajuste { get; set; }
        public DateOnly DataContratoInicial{ get; set; }
        public DateOnly DataContratoFinal{ get; set; }
        public bool RenovacaoAutomatica { get; set; }
        public TipoSituacao TipoSituacao { get; set; }
        /// <summary>
        /// DataConcluido, DataCancelado and DataInativo sit beside TipoSituacao without being
        /// derived from it, and each holds DateOnly.MinValue when unset.
        /// </summary>
        public DateOnly DataConcluido { get; set; }
        public DateOnly DataCancelado { get; set; }
        public DateOnly DataInativo { get; set; }
        /// <summary>
        /// FaturarAte is separate from DataFaturarAte. The date keeps its value, or
        /// DateOnly.MinValue if never set, even when the flag is false.
        /// </summary>
        public bool FaturarAte { get; set; }
        public DateOnly DataFaturarAte { get; set; }
        public string IdUsuario { get; set; }
        public DateOnly DataAssinatura { get; set; }
        /// <summary>
        /// No nested object or list is initialized, so a deserialized contract that omits a section
        /// leaves it null rather than empty.
        /// </summary>
        public FaturamentoContratoModel Faturamento { get; set; }
        public List<AdicionalContratoModel> Adicional { get; set; }
        public OutrasInformacoesContratoModel OutrasInformacoes { get; set; }
        public ParcelamentoContratoModel Parcelamento { get; set; }
        public List<ComissaoContratoModel> Comissoes { get; set; }
        public List<EquipamentoContratoModel> Equipamentos { get; set; }
        public List<ProdutoContratoModel> Produtos { get; set; }
        public ServicoContratoModel Servico { get; set; }
    }
}
