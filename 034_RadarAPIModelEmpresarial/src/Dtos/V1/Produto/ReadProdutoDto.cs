using AutoMapper;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    /// <summary>
    /// Product as returned on read, on top of the fields of ReadDtoBaseRalviRia. Because this is a
    /// record, the base type must also be a record, and equality compares members by value. The
    /// array members, such as Kit, Fotos and Fornecedores, are compared by reference, so two
    /// instances whose arrays hold the same items are still unequal unless they share the same
    /// array instances. The MaxLength attributes only describe the limits: nothing here enforces
    /// them, and they are checked only when data-annotation validation runs on the object. Nullable
    /// members such as Descricao, IPI or the arrays may be null when the source has no data for
    /// them, so callers must test them before use. Codigo, Nome and Classificacao are declared
    /// non-nullable but have no initializer, so their values depend on whoever fills the object.
    /// </summary>
    public record ReadProdutoDto : ReadDtoBaseRalviRia
    {
        /// <summary>
        /// Código informado pelo usuário
        /// </summary>
        [MaxLength(60)]
        public string Codigo { get; set; }

        /// <summary>
        /// Nome do produto, que será usado no título do anúncio
        /// </summary>
        [MaxLength(60)]
        public string Nome { get; set; }

        /// <summary>
        /// Texto do anúncio
        /// </summary>
        [MaxLength(1500)]
        public string? Descricao { get; set; }

        /// <summary>
        /// Unidade de medida padrão do item de acordo com seu cadastro
        /// </summary>
        public string? IdUnidadeMedida { get; set; }

        /// <summary>
        /// Grade 1 associada ao produto
        /// </summary>
        public string? IdGrade1 { get; set; }

        /// <summary>
        /// Grade 2 associada ao produto
        /// </summary>
        public string? IdGrade2 { get; set; }

        /// <summary>
        /// Grade 3 associada ao produto
        /// </summary>
        public string? IdGrade3 { get; set; }

        /// <summary>
        /// Classificação do item, geralmente pelo tipo do negócio, exemplo: Parafuso, Porca, Lã de Vidro, etc
        /// </summary>
        [MaxLength(28)]
        public string Classificacao { get; set; }

        /// <summary>
        /// Nome da empresa e marca do produto
        /// </summary>
        [MaxLength(60)]
        public string? Referencia { get; set; }

        /// <summary>
        /// Tipo do produto, with values from TipoProdutoDto. It is not nullable, so it always holds
        /// a value, which is the type's default when nothing sets it.
        /// </summary>
        public TipoProdutoDto Tipo { get; set; }

        /// <summary>
        /// Flag with no summary, kept under this name. When the source leaves it unset it reads as
        /// false, the default for bool.
        /// </summary>
        public bool TipoEmbalagem { get; set; }
        /// <summary>
        /// Preço de venda padrão do item
        /// </summary>
        public double PrecoVenda { get; set; }

        /// <summary>
        /// Casas decimais usadas no preço de venda padrão do produto
        /// </summary>

        public CasasDecimaisProdutoServicoDto CasasDecimaisPrecoVenda { get; set; }

        /// <summary>
        /// Desconto sugerido para orçamento
        /// </summary>
        public double DescontoSugerido { get; set; }

        /// <summary>
        /// Prazo de validade do produto
        /// </summary>
        public long PrazoValidade { get; set; }

        /// <summary>
        /// Id da embalagem associada ao produto
        /// </summary>
        public string? IdEmbalagem { get; set; }

        /// <summary>
        /// Quantidade padrão de produtos por embalagem
        /// </summary>
        public double NumeroProdutosPorEmbalagem { get; set; }

        /// <summary>
        /// Quantidade padrão de embalagens por pallete
        /// </summary>
        public long QuantidadeEmbalagensPorPalete { get; set; }

        /// <summary>
        /// Id da unidade logística do produto
        /// </summary>
        public string? IdUnidadeLogistica { get; set; }

        /// <summary>
        /// Tara da embalagem
        /// </summary>
        public double Tara { get; set; }

        /// <summary>
        /// Unidade de medida da tara do produto
        /// </summary>
        public TipoMassaDto UnidadeMedidaTara { get; set; }

        /// <summary>
        /// Capacidade volumétrica da embalagem
        /// </summary>
        public long CapacidadeVolumetrica { get; set; }

        /// <summary>
        /// Peso bruto da Embalagem
        /// </summary>
        public double PesoBruto { get; set; }

        /// <summary>
        /// Unidade de medida do peso bruto do produto
        /// </summary>
        public TipoMassaDto UnidadeMedidaPesoBruto { get; set; }

        /// <summary>
        /// Peso líquido da embalagem
        /// </summary>
        public double PesoLiquido { get; set; }

        /// <summary>
        /// Unidade de medida do peso líquido do produto
        /// </summary>
        public TipoMassaDto UnidadeMedidaPesoLiquido { get; set; }

        /// <summary>
        /// Prazo de garantia do produto
        /// </summary>
        public double PrazoGarantia { get; set; }

        /// <summary>
        /// Unidade de medida do prazo de garantia
        /// </summary>
        public TipoPeriodoProdutoDto UnidadeMedidaPrazoGarantia { get; set; }

        /// <summary>
        /// Indica se o produto foi inativo
        /// </summary>
        public bool Inativo { get; set; }

        /// <summary>
        /// Informações extras das grades do produto
        /// </summary>
        public ReadProdutoGradesInformacoesExtrasDto? GradesInformacoesExtras { get; set; }

        /// <summary>
        /// Referências das grades do produto
        /// </summary>
        public ReadProdutoReferenciaGradeDto[]? ReferenciasGrade { get; set; }

        /// <summary>
        /// Complemento do produto
        /// </summary>
        public ReadProdutoComplementoDto? Complemento { get; set; }

        /// <summary>
        /// Informações do IPI do Produto
        /// </summary>
        public ReadProdutoIPIDto? IPI { get; set; }

        /// <summary>
        /// Informações da embalagem do produto
        /// </summary>
        public ReadProdutoEmbalagemDto? Embalagem { get; set; }

        /// <summary>
        /// Componentes no kit do produto
        /// </summary>
        public ReadProdutoKitDto[]? Kit { get; set; } = null;

        /// <summary>
        /// Informações fiscais do produto
        /// </summary>
        public ReadProdutoInformacoesFiscaisDto? InformacoesFiscais { get; set; }

        /// <summary>
        /// Dimensões do produto
        /// </summary>
        public ReadProdutoDimensoesDto? Dimensoes { get; set; }

        /// <summary>
        /// Informações extras do produto por filial
        /// </summary>
        public ReadProdutoInformacoesExtrasFilialDto[]? InformacoesExtrasPorFiliais { get; set; } = null;

        /// <summary>
        /// Fornecedores do produto
        /// </summary>
        public ReadProdutoFornecedorDto[]? Fornecedores { get; set; }

        /// <summary>
        /// Componentes da Fórmula do Produto
        /// </summary>
        public ReadProdutoComposicaoLocalDto[]? ComposicaoLocal { get; set; }

        /// <summary>
        /// Alíquotas do ICMS do Produto
        /// </summary>
        public ReadProdutoAliquotasICMSDto[]? AliquotasICMS { get; set; }

        /// <summary>
        /// PIS e COFINS do Produto
        /// </summary>
        public ReadProdutoPISCOFINSDto[]? ProdutoPISCOFINS { get; set; }

        /// <summary>
        /// Taxa de Conversao das unidades de medida para venda/compra
        /// </summary>
        public ReadProdutoTaxaConversaoDto[]? TaxaConversao { get; set; }

        /// <summary>
        /// Fotografias dos produtos
        /// </summary>
        public ReadProdutoFotoDto[]? Fotos { get; set; } = null;
    }
}
