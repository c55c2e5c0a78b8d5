using AutoMapper;
using Radar.API.Model.Compras.Dados.RegistroEntrada.Fiscal;
using Radar.API.Model.Compras.Dados.RegistroEntradaRetencaoFederal;
using Radar.API.Model.Compras.Dados.RegistroEntradaRetencaoFederal.Outros;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Anotacoes;
using Radar.API.Model.Core.Dados.ContaBancaria;
using Radar.API.Model.Core.Dados.Paginacao;
using Radar.API.Model.Core.Dados.ParametrosEntradaPlanejamentoPagamento;
using Radar.API.Model.Core.Dados.Pessoa.Fornecedor;
using Radar.API.Model.Core.Dados.UnidadeOrganizacional.Filial;
using Radar.API.Model.Dados.AtivoImobilizado;
using Radar.API.Model.Dados.Closure;
using Radar.API.Model.Dados.Composicao;
using Radar.API.Model.Dados.Composicao.Alias;
using Radar.API.Model.Dados.Compras.Dados;
using Radar.API.Model.Dados.Compras.Dados.Compra;
using Radar.API.Model.Dados.Compras.Dados.RequisicaoCompra;
using Radar.API.Model.Dados.Compras.Dados.WorkFlow;
using Radar.API.Model.Dados.Contas.Dados.Titulo;
using Radar.API.Model.Dados.Imposto;
using Radar.API.Model.Dados.Lote;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Dados.Transacao;
using Radar.API.Model.Dados.Users;
using Radar.API.Model.Servicos;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{

    /// <summary>
    /// Record equality compares AdiantamentosBaixa by list reference, so two instalments with equal
    /// write-offs in different lists are not equal.
    /// </summary>
    public record RegistroEntradaCondicaoPagamentoParcela
    {
        /// <summary>
        /// A short caps the instalment number at 32767.
        /// </summary>
        public short NumeroParcela { get; set; }
        public string CodigoBarras { get; set; }
        public string  NumeroDocumento { get; set; }
        public DateOnly DataVencimento { get; set; }
        public string IdTipoVencimento { get; set; }
        public double Valor { get; set; }
        public string IdFormaPagamento { get; set; }
        /// <summary>
        /// Advance write-offs applied to this instalment. With no initializer the list stays null
        /// until assigned, so callers must handle both null and empty.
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
    /// A class, unlike the records above, so two filters compare by reference, never by value.
    /// </summary>
    public class RegistroEntradaFiltro : WKBaseFiltro
    {
        public string IdFornecedor { get; set; }
        public string IdFilial { get; set; }
        public string IdOrdemCompra { get; set; }
        /// <summary>
        /// DateOnly cannot be null, so an unset bound holds DateOnly.MinValue (0001-01-01). Nothing
        /// here checks that the initial date is on or before the final one.
        /// </summary>
        public DateOnly DataEmissaoInicial { get; set; }
        public DateOnly DataEmissaoFinal { get; set; }
        public DateOnly DataEntradaInicial { get; set; }
        public DateOnly DataEntradaFinal { get; set; }
        /// <summary>
        /// An unset value holds DateTime.MinValue; the Kind is not fixed here.
        /// </summary>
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
