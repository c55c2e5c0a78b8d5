/*
 * Declares the product maps. ProdutoModel and every product sub-model, such as grades, taxes,
 * packaging, kits, suppliers and photos, get a map to a matching Read DTO. The filter DTO maps to
 * ProdutoFiltro. The product-type filter flags use the inherited CreateFlagEnumMap instead of a
 * plain CreateMap.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Produto;
using Radar.API.Model.Empresarial.Dtos.V1.Produto;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileProduto : WKProfile
{
    public ProfileProduto()
    {
        // Enum
        CreateFlagEnumMap<TipoProdutoFiltroDto, TipoProdutoFiltro>();

        // Model to Dto
        CreateMap<ProdutoModel, ReadProdutoDto>();
        // Each sub-model is registered separately because AutoMapper needs a configured pair
        // wherever one of these types appears as a member type. Without its pair, converting that
        // member fails.
        CreateMap<ProdutoReferenciaGradeModel, ReadProdutoReferenciaGradeDto>();
        CreateMap<ProdutoGradesInformacoesExtrasModel, ReadProdutoGradesInformacoesExtrasDto>();
        CreateMap<ProdutoComplementoModel, ReadProdutoComplementoDto>();
        CreateMap<ProdutoIPIModel, ReadProdutoIPIDto>();
        CreateMap<ProdutoEmbalagemModel, ReadProdutoEmbalagemDto>();
        CreateMap<ProdutoInformacoesFiscaisModel, ReadProdutoInformacoesFiscaisDto>();
        CreateMap<ProdutoDimensoesModel, ReadProdutoDimensoesDto>();
        CreateMap<ProdutoInformacoesExtrasFilialModel, ReadProdutoInformacoesExtrasFilialDto>();
        CreateMap<ProdutoComposicaoLocalModel, ReadProdutoComposicaoLocalDto>();
        CreateMap<ProdutoItemComposicaoLocalModel, ReadProdutoItemComposicaoLocalDto>();
        CreateMap<ProdutoItemSubstitutoComposicaoLocalModel, ReadProdutoItemSubstitutoComposicaoLocalDto>();
        CreateMap<ProdutoAliquotasICMSModel, ReadProdutoAliquotasICMSDto>();
        CreateMap<ProdutoPISCOFINSModel, ReadProdutoPISCOFINSDto>();
        CreateMap<ProdutoTaxaConversaoModel, ReadProdutoTaxaConversaoDto>();
        CreateMap<ProdutoItemIPIModel, ReadProdutoItemIPIDto>();
        CreateMap<ProdutoItemKitModel, ReadProdutoItemKitDto>();
        CreateMap<ProdutoKitModel, ReadProdutoKitDto>();
        CreateMap<ProdutoFornecedorModel, ReadProdutoFornecedorDto>();
        CreateMap<ProdutoFotoModel, ReadProdutoFotoDto>();
        // This is the only input-direction map in the file, turning the request filter DTO into
        // ProdutoFiltro.
        CreateMap<ProdutoFiltroDto, ProdutoFiltro>();
    }
}
