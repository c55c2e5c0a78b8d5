/*
 * Registers the import maps. The model maps to its read DTO, and the complete create DTO and the
 * filter DTO map onto their model types. Six complementary-settings create DTOs map onto their
 * models, and two DTO enums map to the model enums.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Importacao;
using Radar.API.Model.Empresarial.Dtos.V1.Importacao;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileImportacao : WKProfile
    {
        public ProfileImportacao()
        {
            // Read Dto
            CreateMap<ImportacaoModel, ReadImportacaoDto>();

            // Create Dto
            CreateMap<CreateImportacaoCompletoDto, ImportacaoModel>();

            // Filter Dto
            CreateMap<ImportacaoFiltroDto, ImportacaoFiltro>();

            // CreateConfiguracaoComplementar Dto
            CreateMap<CreateImportacaoTELVOZOConfiguracaoComplementarDto, ImportacaoTELVOZOConfiguracaoComplementarModel>().IgnoreNullsOnSource();
            // This map and the five around it are create maps, yet all six carry
            // IgnoreNullsOnSource, which the other profiles use only on update maps.
            CreateMap<CreateImportacaoProdutoServicoConfiguracaoComplementarDto, ImportacaoProdutoServicoConfiguracaoComplementarModel>().IgnoreNullsOnSource();
            CreateMap<CreateImportacaoFinanceiroConfiguracaoComplementarDto, ImportacaoFinanceiroConfiguracaoComplementarModel>().IgnoreNullsOnSource();
            CreateMap<CreateImportacaoEstoqueConfiguracaoComplementarDto, ImportacaoEstoqueConfiguracaoComplementarModel>().IgnoreNullsOnSource();
            CreateMap<CreateImportacaoComprasConfiguracaoComplementarDto, ImportacaoComprasConfiguracaoComplementarModel>().IgnoreNullsOnSource();
            CreateMap<CreateImportacaoGerenciadorConfiguracaoComplementarDto, ImportacaoGerenciadorConfiguracaoComplementarModel>().IgnoreNullsOnSource();

            // Enum Profile
            CreateMap<TipoImportacaoDto, TipoImportacao>();
            // Both enum maps run one way only, from the DTO enum to the model enum.
            CreateMap<StatusImportacaoDto, StatusImportacao>();
        }
    }
}
