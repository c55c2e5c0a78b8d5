using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Adicional
{
    /// <summary>
    /// Dados de adicional do contrato
    /// </summary>
    public class AdicionalContratoModel
    {
        /// <summary>
        /// Identificador do serviço
        /// </summary>
        public string IdServico { get; set; }

        /// <summary>
        /// Identificador da situação do serviço
        /// </summary>
        public string IdSituacaoServico { get; set; }

        /// <summary>
        /// Identificador do tipo de recolhimento
        /// </summary>
        public string IdTipoRecolhimento { get; set; }

        /// <summary>
        /// Identificador da grade contábil
        /// </summary>
        public string IdGradeContabil { get; set; }

        /// <summary>
        /// Descrição
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Código de tributação do ISS
        /// </summary>
        public string CodigoTributacaoISS { get; set; }

        /// <summary>
        /// Repetição
        /// </summary>
        public TipoRepeticao Repeticao { get; set; }

        /// <summary>
        /// Faturar
        /// </summary>
        public ulong Faturar { get; set; }

        /// <summary>
        /// Data de competência do faturamento inicial
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoInicial { get; set; }

        /// <summary>
        /// Data de competência do faturamento final
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoFinal { get; set; }

        /// <summary>
        /// Data do faturamento
        /// </summary>
        public DateOnly DataFaturamento { get; set; }

        /// <summary>
        /// Data de vencimento do faturamento
        /// </summary>
        public DateOnly DataVencimentoFaturamento { get; set; }

        /// <summary>
        /// Dias de vencimento do faturamento
        /// </summary>
        public int DiasVencimentoFaturamento { get; set; }

        /// <summary>
        /// Tipo de vencimento
        /// </summary>
        public TipoVencimento TipoVencimento { get; set; }

        /// <summary>
        /// Situação do adicional
        /// </summary>
        public SituacaoAdicional SituacaoAdicional { get; set; }

        /// <summary>
        /// Tipo do valor
        /// </summary>
        public TipoValor TipoValor { get; set; }

        /// <summary>
        /// Quantidade do adicional
        /// </summary>
        public double QuantidadeAdicional { get; set; }

        /// <summary>
        /// Valor do adicional
        /// </summary>
        public double ValorAdicional { get; set; }

        /// <summary>
        /// Valor unitário do desconto
        /// </summary>
        public double DescontoUnitario { get; set; }

        /// <summary>
        /// Tipo de desconto
        /// </summary>
        public TipoDesconto TipoDescontoAdicional { get; set; }

        /// <summary>
        /// Classificações
        /// </summary>
        public List<ClassificacaoModel> Classificacoes { get; set; }

        /// <summary>
        /// Retenções
        /// </summary>
        public RetencoesModel Retencoes { get; set; }

        /// <summary>
        /// PisCofins
        /// </summary>
        public PisCofinsModel PISCOFINS { get; set; }

        /// <summary>
        /// Lista no contrato?
        /// </summary>
        public bool ListaNoContrato { get; set; }

        /// <summary>
        /// Identificador do registro
        /// </summary>
        public int IdentificadorRegistro { get; set; }
    }
}
