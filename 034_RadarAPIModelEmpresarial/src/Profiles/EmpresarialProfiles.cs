/*
 * Gathers the AutoMapper profiles for the Empresarial model into one registration step and defines
 * the CadastroRalviRia profile. Register is given the expression used to build a mapper
 * configuration and adds one new instance of each of 54 profile classes. Each profile's
 * constructor then declares its maps. ProfileCadastroRalviRia, like the other profiles listed,
 * derives from WKProfile. It maps stored models out to read DTOs and filter DTOs in to filter
 * objects, with no map in the opposite direction.
 */
using AutoMapper;
using Radar.API.Model.Empresarial.Dados.CadastroRalviRia;
using Radar.API.Model.Empresarial.Dtos.V1.CadastroRalviRia;
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Profiles;

public static class EmpresarialProfiles
{
    /// <summary>
    /// Register adds only the profiles named in this list, so a profile class left out of it is not
    /// added by this method and its types get no maps from here.
    /// </summary>
    public static void Register(IMapperConfigurationExpression mapperConfig)
    {
        // Every call uses ?., so a null mapperConfig makes Register return without error and
        // without adding anything; the caller then builds a configuration with none of these maps.
        mapperConfig?.AddProfile(new ProfileEstado());
        mapperConfig?.AddProfile(new ProfileMunicipio());
        mapperConfig?.AddProfile(new ProfileIndice());
        mapperConfig?.AddProfile(new ProfileComprador());
        mapperConfig?.AddProfile(new ProfilePortador());
        mapperConfig?.AddProfile(new ProfileVeiculo());
        mapperConfig?.AddProfile(new ProfileTipoVencimento());
        mapperConfig?.AddProfile(new ProfileGradeContabil());
        mapperConfig?.AddProfile(new ProfileDepartamento());
        mapperConfig?.AddProfile(new ProfileHistorico());
        mapperConfig?.AddProfile(new ProfileNaturezaOperacao());
        mapperConfig?.AddProfile(new ProfileDocumento());
        mapperConfig?.AddProfile(new ProfileCondicaoPagamento());
        mapperConfig?.AddProfile(new ProfileTipoPeriodo());
        mapperConfig?.AddProfile(new ProfileFilial());
        mapperConfig?.AddProfile(new ProfileTELVOZO());
        mapperConfig?.AddProfile(new ProfileCliente());
        mapperConfig?.AddProfile(new ProfileContato());
        mapperConfig?.AddProfile(new ProfileFornecedor());
        mapperConfig?.AddProfile(new ProfileRepresentante());
        mapperConfig?.AddProfile(new ProfileTransportadora());
        mapperConfig?.AddProfile(new ProfileMensagem());
        mapperConfig?.AddProfile(new ProfileItemGrade());
        mapperConfig?.AddProfile(new ProfileGrade());
        mapperConfig?.AddProfile(new ProfileUnidadeMedidaProduto());
        mapperConfig?.AddProfile(new ProfileUnidadeMedidaServico());
        mapperConfig?.AddProfile(new ProfileProduto());
        mapperConfig?.AddProfile(new ProfilePlanoContabil());
        mapperConfig?.AddProfile(new ProfilePlanoGerencial());
        mapperConfig?.AddProfile(new ProfileFormaPagamento());
        mapperConfig?.AddProfile(new ProfileTipoCobranca());
        mapperConfig?.AddProfile(new ProfileTipoRecurso());
        mapperConfig?.AddProfile(new ProfileRecurso());
        mapperConfig?.AddProfile(new ProfileGrupoRecurso());
        mapperConfig?.AddProfile(new ProfileNaturezaEFDReinf());
        mapperConfig?.AddProfile(new ProfileGrupoNaturezaEFDReinf());
        // ProfileCadastroRalviRia is the profile defined below in this file.
        mapperConfig?.AddProfile(new ProfileCadastroRalviRia());
        mapperConfig?.AddProfile(new ProfilePessoa());
        mapperConfig?.AddProfile(new ProfileTipoRecolhimento());
        mapperConfig?.AddProfile(new ProfileServico());
        mapperConfig?.AddProfile(new ProfileInformacaoComplementar());
        mapperConfig?.AddProfile(new ProfileVendedor());
        mapperConfig?.AddProfile(new ProfileUsuario());
        mapperConfig?.AddProfile(new ProfileTabelaPrecoVendaProduto());
        mapperConfig?.AddProfile(new ProfileTabelaPrecoVendaServico());
        mapperConfig?.AddProfile(new ProfileCategoriaProduto());
        mapperConfig?.AddProfile(new ProfileUnidadeLogistica());
        mapperConfig?.AddProfile(new ProfileCategoriaTELVOZO());
        mapperConfig?.AddProfile(new ProfileMotorista());
        mapperConfig?.AddProfile(new ProfileOperacaoComercial());
        mapperConfig?.AddProfile(new ProfileRequisitante());
        mapperConfig?.AddProfile(new ProfileImportacao());
        mapperConfig?.AddProfile(new ProfileInformacaoBancariaPix());
        mapperConfig?.AddProfile(new ProfileInformacaoBancaria());
    }
}

/// <summary>
/// Maps CadastroRalviRia records one way for reading and filter input one way for querying; with no
/// reverse map, a ReadCadastroRalviRiaDto cannot be mapped back into a model through this profile.
/// </summary>
public class ProfileCadastroRalviRia : WKProfile
{
    public ProfileCadastroRalviRia()
    {
        // The field map is declared so that field members of CadastroRalviRiaModel can map into
        // ReadCadastroRalviRiaDto.
        CreateMap<CampoCadastroRalviRiaModel, ReadCampoCadastroRalviRiaDto>();
        CreateMap<CadastroRalviRiaModel, ReadCadastroRalviRiaDto>();
        // This filter map runs opposite to the read map above, from the request DTO into the
        // internal filter type.
        CreateMap<CadastroRalviRiaFiltroDto, CadastroRalviRiaFiltro>();
    }
}
