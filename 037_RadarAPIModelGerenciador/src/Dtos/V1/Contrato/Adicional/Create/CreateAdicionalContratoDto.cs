using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Create
{
    /// <summary>
    /// Request body for creating an add-on on a contract. No member is marked required, so any
    /// field missing from the payload keeps its default: DateOnly fields become 0001-01-01, enums
    /// and numbers zero, and nullable references null. Descricao has no initial value and can still
    /// be null after deserialization despite its type. The MaxLength limits on Descricao (1000) and
    /// CodigoTributacaoISS (2) apply only where DataAnnotations validation runs; setting a longer
    /// string directly is not blocked. As a record it compares by value, but Classificacoes,
    /// Retencoes and PISCOFINS compare by reference, so two requests whose lists hold equal items
    /// are still unequal.
    /// </summary>
    public record CreateAdicionalContratoDto
    {
        #region Propriedades

        /// <summary>
        /// Identificador do serviço.
        /// </summary>
        public string? IdServico { get; set; }

        /// <summary>
        /// Identificador da situação do serviço.
        /// </summary>
        public string? IdSituacaoServico {  get; set; }

        /// <summary>
        /// Identificador do tipo de recolhimento.
        /// </summary>
        public string? IdTipoRecolhimento { get; set; }

        /// <summary>
        /// Identificador da grade contábil.
        /// </summary>
        public string? IdGradeContabil { get; set; }

        /// <summary>
        /// Descrição do contrato.
        /// </summary>
        [MaxLength(1000)]
        public string Descricao { get; set; } = null!;

        /// <summary>
        /// Código Tributação ISS
        /// </summary>
        [MaxLength(2)]
        public string? CodigoTributacaoISS { get; set; }

        /// <summary>
        /// Repetição na cobrança.
        /// </summary>
        public TipoRepeticaoDto Repeticao { get; set; }

        /// <summary>
        /// Quantidade de meses de faturamento.
        /// </summary>
        public ulong Faturar { get; set; }

        /// <summary>
        /// Data inicial da competência.
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoInicial { get; set; }

        /// <summary>
        /// Data final da competência.
        /// </summary>
        public DateOnly DataCompetenciaFaturamentoFinal { get; set; }

        /// <summary>
        /// Data de faturamento.
        /// </summary>
        public DateOnly DataFaturamento { get; set; }

        /// <summary>
        /// Data de vencimento da fatura.
        /// </summary>
        public DateOnly DataVencimentoFaturamento { get; set; }

        /// <summary>
        /// Quantidade de dias após para vencer o faturamento.
        /// </summary>
        public int DiasVencimentoFaturamento { get; set; }

        /// <summary>
        /// Tipo de Vencimento da Fatura.
        /// </summary>
        public TipoVencimentoDto TipoVencimento { get; set; }

        /// <summary>
        /// Situação do Adicional.
        /// </summary>
        public SituacaoAdicionalDto SituacaoAdicional { get; set; }

        /// <summary>
        /// Tipo do valor do Adicional.
        /// </summary>
        public TipoValorDto TipoValor { get; set; }

        /// <summary>
        /// Quantidade a ser faturada.
        /// </summary>
        public double QuantidadeAdicional { get; set; }

        /// <summary>
        /// Valor do adicional.
        /// </summary>
        public double ValorAdicional { get; set; }

        /// <summary>
        /// Tipo do valor de desconto (se houver).
        /// </summary>
        public TipoDescontoDto TipoDescontoAdicional { get; set; }

        /// <summary>
        /// Valor do desconto.
        /// </summary>
        public double DescontoUnitario { get; set; }

        /// <summary>
        /// Classificações do adicional.
        /// </summary>
        public List<CreateClassificacaoDto>? Classificacoes { get; set; }

        /// <summary>
        /// Configuração da Retenção da fatura.
        /// </summary>
        public CreateRetencoesDto? Retencoes { get; set; }

        /// <summary>
        /// Configuração das retenções do PIS e Confins da fatura.
        /// </summary>
        public CreatePisCofinsDto? PISCOFINS { get; set; }

        /// <summary>
        /// Listagem em contrato.
        /// </summary>
        public bool ListaNoContrato { get; set; } = false;

        #endregion
    }
}
