/*
 * Product aggregate derived from WKBaseParaDadosRalviRia rather than the WKBaseParaDados used by
 * the other records here. Its scalar fields cover code, naming, type, price, packaging, weights
 * and warranty, and each weight and the warranty pair a number with a unit enum. Nested models and
 * arrays hold per-filial, per-grade and per-supplier data, and each one is null until assigned.
 */
using System.Diagnostics.CodeAnalysis;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Empresarial.Dados.Produto;

[SuppressMessage("Microsoft.Maintainability", "CA1506:Evite acoplamento excessivo de classes", Justification = "Revisado pela área de Desenvolvimento")]
[SuppressMessage("SonarQube", "S1541:O nível de complexidade ciclomática não deve ser superior ao limite definido", Justification = "Reviewed")]
public class ProdutoModel : WKBaseParaDadosRalviRia
{
    public string Codigo { get; set; }
    public string Nome { get; set; }
    public string Descricao { get; set; }
    public string IdUnidadeMedida { get; set; }
    /// <summary>
    /// Three grade slots; nested entries such as ReferenciasGrade, Kit and TaxaConversao carry
    /// matching IdItemGrade1 to IdItemGrade3 slots.
    /// </summary>
    public string IdGrade1 { get; set; }
    public string IdGrade2 { get; set; }
    public string IdGrade3 { get; set; }
    public string Classificacao { get; set; }
    public string Referencia { get; set; }
    public TipoProduto Tipo { get; set; }
    /// <summary>
    /// TipoEmbalagem is a bool, unlike the enum-typed Tipo above it.
    /// </summary>
    public bool TipoEmbalagem { get; set; }
    public double PrecoVenda { get; set; }
    /// <summary>
    /// CasasDecimaisPrecoVenda is stored as a separate setting beside PrecoVenda, so this class
    /// does not round the double itself.
    /// </summary>
    public CasasDecimaisProdutoServico CasasDecimaisPrecoVenda { get; set; }
    public double DescontoSugerido { get; set; }
    /// <summary>
    /// PrazoValidade is a long with no unit field, unlike PrazoGarantia, which is paired with
    /// UnidadeMedidaPrazoGarantia.
    /// </summary>
    public long PrazoValidade { get; set; }
    public string IdEmbalagem { get; set; }
    /// <summary>
    /// NumeroProdutosPorEmbalagem is a double, while QuantidadeEmbalagensPorPalete and
    /// CapacidadeVolumetrica are longs, so only the first can hold fractions.
    /// </summary>
    public double NumeroProdutosPorEmbalagem { get; set; }
    public long QuantidadeEmbalagensPorPalete { get; set; }
    public string IdUnidadeLogistica { get; set; }
    /// <summary>
    /// Tara, PesoBruto and PesoLiquido are each a double with its own TipoMassa field, so read each
    /// value with its unit.
    /// </summary>
    public double Tara { get; set; }
    public TipoMassa UnidadeMedidaTara { get; set; }
    public long CapacidadeVolumetrica { get; set; }
    public double PesoBruto { get; set; }
    public TipoMassa UnidadeMedidaPesoBruto { get; set; }
    public double PesoLiquido { get; set; }
    public TipoMassa UnidadeMedidaPesoLiquido { get; set; }
    public double PrazoGarantia { get; set; }
    public TipoPeriodoProduto UnidadeMedidaPrazoGarantia { get; set; }
    public bool Inativo { get; set; }
    public ProdutoGradesInformacoesExtrasModel GradesInformacoesExtras { get; set; }
    public ProdutoReferenciaGradeModel[] ReferenciasGrade { get; set; }
    public ProdutoComplementoModel Complemento { get; set; }
    public ProdutoIPIModel IPI { get; set; }
    public ProdutoEmbalagemModel Embalagem { get; set; }
    public ProdutoKitModel[] Kit { get; set; }
    public ProdutoInformacoesFiscaisModel InformacoesFiscais { get; set; }
    public ProdutoDimensoesModel Dimensoes { get; set; }
    public ProdutoInformacoesExtrasFilialModel[] InformacoesExtrasPorFiliais { get; set; }
    public ProdutoFornecedorModel[] Fornecedores { get; set; }
    public ProdutoComposicaoLocalModel[] ComposicaoLocal { get; set; }
    public ProdutoAliquotasICMSModel[] AliquotasICMS { get; set; }
    public ProdutoPISCOFINSModel[] ProdutoPISCOFINS { get; set; }
    /// <summary>
    /// Each entry carries its own unit id, proportions, factor and start date, so the array can
    /// hold several for the same grade combination.
    /// </summary>
    public ProdutoTaxaConversaoModel[] TaxaConversao { get; set; }
    public ProdutoFotoModel[] Fotos { get; set; }
}
