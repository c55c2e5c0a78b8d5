using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read
{
	/// <summary>
	/// Classe que representa a parte do totais da nota fiscal
	/// </summary>
	public record ReadNotaFiscalTotalDto
	{
		/// <summary>
		///  Valor Total dos produtos da nota fiscal
		/// </summary>
		[Column(TypeName = "decimal(20,2)")]
		public decimal ValorTotalProdutos { get; set; }

		/// <summary>
		/// Valor do desconto aplicado sobre os produtos da nota fiscal
		/// </summary>
		[Column(TypeName = "decimal(20,2)")]
		public decimal ValorDescontoProdutos { get; set; }

		/// <summary>
		/// Valor percentual da desconto aplicado sobre os produtos da nota fiscal
		/// </summary>
		public double PercentualDescontoProdutos { get; set; }

		/// <summary>
		/// Indicador se o desconto foi aplicado em percentual na nota fiscal
		/// </summary>
		public bool DescontoProdutosEmPercentual { get; set; }

		/// <summary>
		/// Representa como as despesas abaixo foram rateadas por conta da nota fiscal
		/// </summary>
		public TipoIndicadorDespesasPorContaNfDto DespesasPorConta { get; set; }

		/// <summary>
		/// Valor do frete para a nota fiscal
		/// </summary>
		[Column(TypeName = "decimal(20,2)")]
		public decimal ValorFrete { get; set; }

		/// <summary>
		/// Valor do Seguro Total da nota fiscal
		/// </summary>
		[Column(TypeName = "decimal(20,2)")]
		public decimal ValorSeguro { get; set; }

		/// <summary>
		/// Valor das Despesas Acessórias da Nota Fiscal.
		/// </summary>
		[Column(TypeName = "decimal(20,2)")]
		public decimal ValorDespesasAcessorias { get; set; }

		/// <summary>
		/// Valor Total da Nota Fiscal
		/// </summary>
		public double ValorTotalNotaFiscal { get; set; }

		/// <summary>
		/// Valor líquido da nota Fiscal
		/// </summary>
		public double ValorLiquidoNotaFiscal { get; set; }

		/// <summary>
		/// Base de cálculo do ICMS.
		/// </summary>
		public double BaseCalculoIcms { get; set; }

		/// <summary>
		/// Valor Total ICMS dos Itens não tributados.
		/// </summary>
		public double ValorIsentasIcms { get; set; }

		/// <summary>
		/// Valor Total ICMS dos Itens tributados.
		/// </summary>
		public double ValorOutrasIcms { get; set; }

		/// <summary>
		/// Valor Total do ICMS.
		/// </summary>
		public double ValorIcms { get; set; }

		/// <summary>
		/// Valor do Fundo de Combate a Pobreza
		/// </summary>
		public double ValorFcp { get; set; }

		/// <summary>
		/// Valor do ICMS desonerado
		/// </summary>
		[Column(TypeName = "decimal(20,2)")]
		public decimal ValorIcmsDispensado { get; set; }

		/// <summary>
		/// Valor Total do ICMS da SUFRAMA
		/// </summary>
		public double ValorIcmsSuframa { get; set; }

		/// <summary>
		/// Valor Total do ICMS UF Destino Partilha
		/// </summary>
		public double ValorIcmsUfDestino { get; set; }

		/// <summary>	
		/// Valor Total do ICMS UF Remetente Partilha
		/// </summary>
		public double ValorIcmsUfRemetente { get; set; }

		/// <summary>
		/// Valor Total do FCP UF Destino Partilha
		/// </summary>
		public double ValorFcpUfDestino { get; set; }

		/// <summary>
		/// Base de cálculo do crédito de ICMS, relativo ao Simples Nacional, a ser aproveitado.
		/// </summary>
		public double BaseCalculoCreditoIcmsSimplesNacional { get; set; }

		/// <summary>
		/// Valor Total do Crédito de ICMS
		/// </summary>
		public double ValorCreditoIcmsSimplesNacional { get; set; }

		/// <summary>
		/// Base de cálculo do ICMS Substituição Tributária.
		/// </summary>
		public double BaseCalculoIcmsSt { get; set; }

		/// <summary>
		/// Valor Total do ICMS com a Substituição Tributária.
		/// </summary>
		public double ValorIcmsSt { get; set; }

		/// <summary>
		/// Valor Total do FCP com a Substituição Tributária.
		/// </summary>
		public double ValorFcpSt { get; set; }

		/// <summary>
		/// Base de cálculo do IPI.
		/// </summary>
		public double BaseCalculoIpi { get; set; }

		/// <summary>
		/// Valor Total do IPI dos Itens não tributados.
		/// </summary>
		public double ValorIsentasIpi { get; set; }

		/// <summary>
		/// Valor Total do IPI dos Itens tributados.
		/// </summary>
		public double ValorOutrasIpi { get; set; }

		/// <summary>
		/// Valor Total do IPI.
		/// </summary>
		public double ValorIpi { get; set; }

		/// <summary>
		/// Valor do IPI Devolvido.
		/// </summary>
		public double ValorIpiDevolvido { get; set; }

		/// <summary>
		/// Base de cálculo do PIS = Valor Total dos Produtos + Despesas Acessórias - Total Descontos
		/// </summary>
		public double BaseCalculoPisProdutos { get; set; }

		/// <summary>
		/// Valor Total do PIS
		/// </summary>
		public double ValorPisProdutos { get; set; }

		/// <summary>
		/// Valor Total do PIS ST
		/// </summary>
		public double ValorPisStProdutos { get; set; }

		/// <summary>
		/// Base de cálculo do COFINS = Valor Total dos Produtos + Despesas Acessórias - Total Descontos.
		/// </summary>
		public double BaseCalculoCofinsProdutos { get; set; }

		/// <summary>
		/// Valor Total do Cofins.
		/// </summary>
		public double ValorCofinsProdutos { get; set; }

		/// <summary>
		/// Valor Total do Cofins ST.
		/// </summary>
		public double ValorCofinsStProdutos { get; set; }

		/// <summary>
		/// Valor aproximado dos tributos de todos os produtos na nota fiscal.
		/// </summary>
		public double ValorTotalAproximadoTributos { get; set; }
	}
}
