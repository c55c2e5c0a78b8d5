using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Faturamento
{
    /// <summary>
    /// Dados de faturamento do contrato
    /// </summary>
    public record FaturamentoContratoModel
    {
        /// <summary>
        /// Tipo de ano
        /// </summary>
        public TipoAno TipoAno { get; set; }

        /// <summary>
        /// Faturamento parcial?
        /// </summary>
        public bool FaturamentoParcial { get; set; }

        /// <summary>
        /// Data de competência do faturamento inicial
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoInicial { get; set; }

        /// <summary>
        /// Data de competência do faturamento final
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoFinal { get; set; }

        /// <summary>
        /// Data de faturamento
        /// </summary>
        public DateOnly DataFaturamento { get; set; }

        /// <summary>
        /// Tipo de vencimento
        /// </summary>
        public TipoVencimento TipoVencimento { get; set; }

        /// <summary>
        /// Data de vencimento do faturamento
        /// </summary>
        public DateOnly DataVencimentoFaturamento { get; set; }

        /// <summary>
        /// Dias de vencimento do faturamento
        /// </summary>
        public int DiasVencimentoFaturamento { get; set; }

        /// <summary>
        /// Data de competência do próximo faturamento inicial
        /// </summary>
        public DateOnly DataCompetenciaProximoFaturamentoInicial { get; set; }

        /// <summary>
        /// Data de competência do próximo faturamento final
        /// </summary>
        public DateOnly DataCompetenciaProximoFaturamentoFinal { get; set; }

        /// <summary>
        /// Data do próximo faturamento
        /// </summary>
        public DateOnly DataProximoFaturamento { get; set; }

        /// <summary>
        /// Data de vencimento do próximo faturamento
        /// </summary>
        public DateOnly DataVencimentoProximoFaturamento { get; set; }

        /// <summary>
        /// Tipo de desconto dos serviços
        /// </summary>
        public TipoDesconto TipoDescontoServico { get; set; }

        /// <summary>
        /// Valor de desconto dos serviços
        /// </summary>
        public double ValorDescontoServico { get; set; }

        /// <summary>
        /// Tipo de desconto dos produtos
        /// </summary>
        public TipoDesconto TipoDescontoProduto { get; set; }

        /// <summary>
        /// Valor de desconto dos produtos
        /// </summary>
        public double ValorDescontoProduto { get; set; }

        /// <summary>
        /// Descontos programados
        /// </summary>
        public List<DescontoProgramadoFaturamentoContratoModel> DescontosProgramados { get; set; }

        /// <summary>
        /// Identificador da situação do serviço
        /// </summary>
        public string IdSituacaoServico { get; set; }

        /// <summary>
        /// Identificador da unidade de medida
        /// </summary>
        public string IdUnidadeMedida { get; set; }

        /// <summary>
        /// Identificador da forma de pagamento
        /// </summary>
        public string IdFormaPagamento { get; set; }

        /// <summary>
        /// Identificador do tipo de cobrança
        /// </summary>
        public string IdTipoCobranca { get; set; }

        /// <summary>
        /// Código de tributação do ISS
        /// </summary>
        public string CodigoTributacaoISS { get; set; }

        /// <summary>
        /// Identificador do tipo de recolhimento
        /// </summary>
        public string IdTipoRecolhimento { get; set; }

        /// <summary>
        /// Código de serviço RPS
        /// </summary>
        public string CodigoServicoRPS { get; set; }

        /// <summary>
        /// Identificador da série
        /// </summary>
        public string IdSerie { get; set; }

        /// <summary>
        /// Condição de pagamento
        /// </summary>
        public bool CondicaoPagamento { get; set; }

        /// <summary>
        /// Identificador da condição de pagamento
        /// </summary>
        public string IdCondicaoPagamento { get; set; }

        /// <summary>
        /// Suspensão de faturamento
        /// </summary>
        public SuspensaoFaturamentoModel SuspensaoFaturamento { get; set; }

        /// <summary>
        /// Faturamento?
        /// </summary>
        public bool Faturamento { get; set; }

        /// <summary>
        /// Demonstrativo?
        /// </summary>
        public bool Demonstrativo { get; set; }

        /// <summary>
        /// Data do último reajuste
        /// </summary>
        public DateOnly DataUltimoReajuste { get; set; }

        /// <summary>
        /// Data do próximo reajuste
        /// </summary>
        public DateOnly DataProximoReajuste { get; set; }

        /// <summary>
        /// Identificador do documento
        /// </summary>
        public string IdDocumento { get; set; }

        /// <summary>
        /// Classificações
        /// </summary>
        public List<ClassificacaoModel> Classificacoes { get; set; }
    }
}
