/*
 * Sets up the AutoMapper maps between product and service models and their DTOs in both
 * directions. The calculation base type enum maps both ways through ReverseMap, and decimal places
 * use the flag enum helper from WKProfile.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Profiles;

public class ProfileProdutoServico : WKProfile
{
    public ProfileProdutoServico()
    {
        CreateMap<TipoBaseCalculoCreditoProdutoServico, TipoBaseCalculoCreditoProdutoServicoDto>().ReverseMap();
        CreateMap<ProdutoServicoModel, ProdutoServicoDto>();
        CreateMap<ProdutoGradeModel, ProdutoGradeDto>();

        CreateMap<ProdutoServicoDto, ProdutoServicoModel>();
        CreateMap<ProdutoGradeDto, ProdutoGradeModel>();
        CreateFlagEnumMap<CasasDecimaisProdutoServicoDto, CasasDecimaisProdutoServico>();
    }
}
