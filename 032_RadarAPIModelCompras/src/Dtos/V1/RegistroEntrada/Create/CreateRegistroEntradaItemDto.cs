using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

/// <summary>
/// Objeto para a criação de um item de um/a registro entrada
/// </summary>
public record CreateRegistroEntradaItemDto
{
    /// <summary>
    /// Item number. Unlike ProdutoServico, Quantidade and ValorUnitario, it has no validation
    /// attribute. Because it is a non-nullable int, an item sent without it is left at the default
    /// 0. Adding [Required] would not tell a missing value apart from an explicit 0, because the
    /// value can never be null.
    /// </summary>
    public int Numero { get; set; }

    /// <summary>
    /// Produto/Serviço
    /// </summary>
    [Required]
    public ProdutoServicoDto ProdutoServico { get; set; }

    /// <summary>
    /// Complemento
    /// </summary>
    [MaxLength(500)]
    public string Complemento { get; set; }

    /// <summary>
    /// Natureza
    /// </summary>
    /// <remarks>
    /// É obrigatório caso o ID Tipo de Cálculo do Produto/Serviço seja 1, 5 ou 6
    /// </remarks>
    public string IdNatureza { get; set; }

    /// <summary>
    /// Unidade
    /// </summary>
    public string IdUnidade { get; set; }

    /// <summary>
    /// Quantidade
    /// </summary>
    [Required]
    public double Quantidade { get; set; }

    /// <summary>
    /// Valor unitário
    /// </summary>
    [Required]
    public double ValorUnitario { get; set; }

    /// <summary>
    /// Valor desconto unitário
    /// </summary>
    public double ValorDescontoUnitario { get; set; }

    /// <summary>
    /// Valor desconto total
    /// </summary>
    public double ValorDescontoTotal { get; set; }

    /// <summary>
    /// Valor total
    /// </summary>
    public double ValorTotal { get; set; }

    /// <summary>
    /// Livre de cobrança?
    /// </summary>
    public bool LivreDeCobranca { get; set; }

    /// <summary>
    /// Peso líquido
    /// </summary>
    public double PesoLiquido { get; set; }

    /// <summary>
    /// Un item Imobilizado?
    /// </summary>
    public bool Imobilizado { get; set; }

    /// <summary>
    /// Despesa DIRBF
    /// </summary>
    public CreateRegistroEntradaItemDespesaDto Despesa { get; set; }

    /// <summary>
    /// Ordens de compra utilizadas na operação
    /// </summary>
    public List<CreateRegistroEntradaItemOrdemCompraDto> OrdensCompra { get; set; }

    /// <summary>
    /// Tributos
    /// </summary>
    public List<CreateRegistroEntradaItemTributoDto> Tributos { get; set; }

    /// <summary>
    /// Declaração de importação
    /// </summary>
    public CreateRegistroEntradaItemDeclaracaoImportacaoDto DeclaracaoImportacao { get; set; }

    /// <summary>
    /// Informações do serviço EFD Reinf
    /// </summary>
    public CreateRegistroEntradaItemServicoEfdReinfDto ServicoEfdReinf { get; set; }

    /// <summary>
    /// Rateios por centro de custo
    /// </summary>
    public List<CreateRegistroEntradaItemRateioDto> Rateios { get; set; }

}
