/*
 * Plain data shapes for an entry record in the purchases area: payment-condition installments that
 * each hold a list of advance write-offs, a referenced document, energy data, and a filter that
 * adds search fields to WKBaseFiltro. None of them carry logic, so any rules on their values live
 * in the code that fills or reads them.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{

    /// <summary>
    /// As a record, two instances compare equal by member values, but AdiantamentosBaixa is
    /// compared by list reference, not by list contents.
    /// </summary>
    public record RegistroEntradaCondicaoPagamentoParcela
    {
        public short NumeroParcela { get; set; }
        public string CodigoBarras { get; set; }
        public string  NumeroDocumento { get; set; }
        /// <summary>
        /// DateOnly keeps only the calendar day, with no time or zone.
        /// </summary>
        public DateOnly DataVencimento { get; set; }
        public string IdTipoVencimento { get; set; }
        /// <summary>
        /// Stored as double, so summed installment values can pick up binary rounding.
        /// </summary>
        public double Valor { get; set; }
        public string IdFormaPagamento { get; set; }
        /// <summary>
        /// Null until a caller assigns it, because no empty list is created here.
        /// </summary>
        public List<RegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixa> AdiantamentosBaixa { get; set; }
        public double InssPf { get; set; }
        public double IrrfPf { get; set; }
    }

    public record RegistroEntradaCondicaoPagamentoParcelaAdiantamentoBaixa
    {
        public string  IdAdiantamento { get; set; }
        public double Valor { get; set; }
    }

    public record RegistroEntradaDocumentoReferenciado
    {
        public TipoNotaOrigem NotaOrigem { get; set; }
        public TipoOperacao TipoOperacao { get; set; }
        public bool NFPropria { get; set; }
        public string  IdParticipante { get; set; }
        public string Numero { get; set; }
        public DateOnly DataEmissao { get; set; }
        public string CodigoModelo { get; set; }
        public string  Serie { get; set; }
        public string  SubSerie { get; set; }
        public string ChaveAcesso { get; set; }
        public double ValorTotal { get; set; }
    }

    public record RegistroEntradaEnergia
    {
        public TipoLigacao TipoLigacao { get; set; }
        public TipoTensao TipoTensao { get; set; }
        public double NF3eDeducaoEnergiaInjetada { get; set; }
        public double NF3eOutrasDeducoes { get; set; }
        public CodigoClasseConsumidoraEnergia CodigoClasseConsumidora { get; set; }
    }

    /// <summary>
    /// A class rather than a record, so two filters are compared by reference.
    /// </summary>
    public class RegistroEntradaFiltro : WKBaseFiltro
    {
        public string IdFornecedor { get; set; }
        public string IdFilial { get; set; }
        public string IdOrdemCompra { get; set; }
        /// <summary>
        /// An unset DateOnly holds DateOnly.MinValue, not null, so an omitted date looks the same
        /// as that minimum.
        /// </summary>
        public DateOnly DataEmissaoInicial { get; set; }
        public DateOnly DataEmissaoFinal { get; set; }
        public DateOnly DataEntradaInicial { get; set; }
        public DateOnly DataEntradaFinal { get; set; }
        public DateTime DataHoraBaseAlteracao { get; set; }
        public string  NumeroDocumento { get; set; }
        public List<ProdutoServicoModel> Itens { get; set; }
        public string IdClassificacao { get; set; }
        public string IdGerencial { get; set; }
        public string IdRequisitante { get; set; }
        public string IdDepartamento { get; set; }
        public string IdComprador { get; set; }
    }
}
