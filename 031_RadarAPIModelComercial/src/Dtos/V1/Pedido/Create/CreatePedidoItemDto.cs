using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create
{
    /// <summary>
    /// Dados do pedido de venda
    /// </summary>
    public record CreatePedidoItemDto
    {
        /// <summary>
        /// Informações do produto
        /// </summary>
        public ProdutoServicoDto ProdutoServico { get; set; }
        
        /// <summary>
        /// Código da tabela de preço
        /// </summary>
        public string IdTabelaPreco { get; set; }
        
        /// <summary>
        /// Código da natureza da operação
        /// </summary>
        public string IdNaturezaOperacao { get; set; }
        
        /// <summary>
        /// Código da unidade de venda
        /// </summary>
        public string IdUnidadeVenda { get; set; }
        
        /// <summary>
        /// Complemento de descrição do item.
        /// </summary>
        [MaxLength(4000)]
        public string Complemento { get; set; }

        /// <summary>
        /// Quantidade do item
        /// </summary>
        [TamanhoCurrencyV4(14, 4)]
        [NumeroPositivo]
        [Required]
        public double QuantidadeVenda { get; set; }
        
        /// <summary>
        /// Valor unitário de venda do item
        /// </summary>
        [TamanhoCurrencyV8(10, 8)]
        [NumeroPositivo]
        public double? ValorUnitario { get; set; }
        
        /// <summary>
        /// Percentual de desconto do item
        /// </summary>
        /// <remarks>
        /// - Se a flag de DescontoEmPercentual for false, o valor de desconto deve ser informado em ValorDescontoUnitario;
        ///	- Se a flag de DescontoEmPercentual for true, o valor de desconto deve ser informado em PercentualDesconto;
        ///	- Se ValorDescontoUnitario estiver preenchido, será ignorado.
        /// </remarks>
        [TamanhoCurrencyV4(14, 2)]
        [NumeroPositivo]
        public double? PercentualDesconto { get; set; }
        
        /// <summary>
        /// Valor de desconto unitário do item
        /// </summary>
        /// <remarks>
        /// - Se a flag de DescontoEmPercentual for false, o valor de desconto deve ser informado em ValorDescontoUnitario;
        ///	- Se a flag de DescontoEmPercentual for true, o valor de desconto deve ser informado em PercentualDesconto;
        ///	- Caso informado valor no PercentualDesconto, o desconto será calculado em cima do valor informado em ValorUnitario.
        /// </remarks>
        [TamanhoCurrencyV8(10, 8)]
        [NumeroPositivo]
        public double? ValorDescontoUnitario { get; set; }

        /// <summary>
        /// Informa se o Desconto será em percentual.
        /// </summary>
        /// <remarks>
        /// - Se a flag de DescontoEmPercentual for false, o valor de desconto deve ser informado em ValorDescontoUnitario;
        ///	- Se a flag de DescontoEmPercentual for true, o valor de desconto deve ser informado em PercentualDesconto;
        /// </remarks>
        public bool? DescontoEmPercentual { get; set; }

        /// <summary>
        /// Informa o Número do item do Pedido.
        /// </summary>
        [MaxLength(6)]
        [RegularExpression("^\\d*$", ErrorMessage = "Somente caracteres numéricos são permitidos.")]
        public string NumeroItemPedido { get; set; }

        /// <summary>
        /// Informa o número da Ordem de Compra
        /// </summary>
        [MaxLength(20)]
        public string NumeroOrdemCompra { get; set; }

        /// <summary>
        /// Informa a data do Pedido de Compra.
        /// </summary>        
        public DateOnly DataPedidoCompra { get; set; }

        /// <summary>
        /// Informa o número do Pedido de Compra.
        /// </summary>                
        [MaxLength(20)]
        public string NumeroPedidoCompra { get; set; }

        /// <summary>
        /// Informa se o Produto/Serviço é cobrado ou não.
        /// </summary>        
        public bool LivreDeCobranca { get; set; }

        /// <summary>
        /// Caso seja informado no item false, será desconsiderado o padrão existente no cadastro do produto e será gravado false.
        /// </summary>
        /// <remarks>
        /// - Caso seja informado true ou false no item, irá substituir o que foi informado no cadastro do produto
        /// - Caso seja informado null no item, será considerado o que está configurado no cadastro do produto.
        /// ``` false não irá substituir o cadastro do produto, null irá consultar o cadastro do produto e caso ele esteja preenchido como false, será atualizado o pedido com false.``` 
        /// </remarks>
        public bool? SugerirLiberacaoProduto { get; set; }

        /// <summary>
        /// Informa se irá realizar a reserva o do Pedido.
        /// </summary>        
        public bool? Reservar { get; set; }

        /// <summary>
        /// Informa a data da Entrega da mercadoria.
        /// </summary>        
        public DateOnly? DataEntrega { get; set; }

        /// <summary>
        /// Informa a quantidade de Volumes.
        /// </summary>       
        [TamanhoCurrencyV4(14, 0)]
        [NumeroPositivo]
        [Range(0d, 99999999999999)]
        public decimal? QuantidadeVolumes { get; set; }
        
        /// <summary>
        /// Informa o Código do indice
        /// </summary>
        public string IdIndice { get; set; }
        
        /// <summary>
        /// Informa o valor da Moeda.
        /// </summary>
        [TamanhoCurrencyV4(14, 4)]
        [NumeroPositivo]
        public double? ValorMoeda { get; set; }

        /// <summary>
        /// Código da configuração de abertura de Kit do produto.
        /// </summary>
        public int CodigoKit { get; set; }

        /// <summary>
        /// Indica se vai abrir o kit.
        /// </summary>
        public bool AbrirKit { get; set; }
        
        /// <summary>
        /// Informações dos dados de estoque para liberação  
        /// </summary>
        public List<CreatePedidoItemLiberacaoEstoqueDto> LiberacoesEstoque { get; set; }
        
        /// <summary>
        /// Informa os Rateios de Centro de Custo do Pedido.
        /// </summary>
        public List<CreatePedidoRateioDto> Rateios { get; set; }
    }
}
