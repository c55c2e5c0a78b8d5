/*
 * Configures the maps for the parts of a TELVOZO record: phone, address, registration data, extra
 * data, legal registrations, details and the Labuta data. Models map out to read DTOs, and create
 * and update DTOs map into the models. The DTO enums and the extra-data filter map into their
 * internal counterparts. Each nested part has its own map so that a containing object can be
 * mapped member by member.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TELVOZO;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileTELVOZO : WKProfile
{
    public ProfileTELVOZO()
    {
        #region Read

        CreateMap<TelefoneModel, ReadTelefoneDto>();
        CreateMap<EnderecoModel, ReadEnderecoDto>();
        CreateMap<InformacoesCadastraisModel, ReadInformacoesCadastraisDto>();
        CreateMap<InformacoesExtrasModel, ReadInformacoesExtrasDto>();
        CreateMap<InscricoesLegaisModel, ReadInscricoesLegaisDto>();
        CreateMap<DetalhesModel, ReadDetalhesDto>();
        // LabutaModel has a read map only; no create or update DTO for it is mapped in this
        // profile.
        CreateMap<LabutaModel, ReadLabutaDto>();

        #endregion Read

        #region Create

        CreateMap<CreateTelefoneDto, TelefoneModel>();
        CreateMap<CreateEnderecoDto, EnderecoModel>();
        CreateMap<CreateInformacoesExtrasDto, InformacoesExtrasModel>();
        CreateMap<CreateInformacoesCadastraisDto, InformacoesCadastraisModel>();
        CreateMap<CreateInscricoesLegaisDto, InscricoesLegaisModel>();
        CreateMap<CreateDetalhesDto, DetalhesModel>();

        #endregion Create

        #region Update (ignorar valores nulos)

        // There are five update maps, each with IgnoreNullsOnSource, unlike the create maps above.
        CreateMap<UpdateEnderecoDto, EnderecoModel>().IgnoreNullsOnSource();
        CreateMap<UpdateInformacoesCadastraisDto, InformacoesCadastraisModel>().IgnoreNullsOnSource();
        CreateMap<UpdateInscricoesLegaisDto, InscricoesLegaisModel>().IgnoreNullsOnSource();
        CreateMap<UpdateInformacoesExtrasDto, InformacoesExtrasModel>().IgnoreNullsOnSource();
        CreateMap<UpdateDetalhesDto, DetalhesModel>().IgnoreNullsOnSource();

        #endregion Update (ignorar valores nulos)

        #region Enums

        // Caracteristicas is the only enum here that goes through the inherited CreateFlagEnumMap.
        // The others use plain CreateMap from the DTO enum to the model enum, and none is mapped
        // back from model to DTO in this profile.
        CreateFlagEnumMap<CaracteristicasDto, Caracteristicas>();
        CreateMap<TipoCategoriaFiscalDto, TipoCategoriaFiscal>();
        CreateMap<TipoDescontoDto, TipoDesconto>();
        CreateMap<TipoEnderecoDto, TipoEndereco>();
        CreateMap<TipoVinculoLabutaDto, TipoVinculoLabuta>();
        CreateMap<TipoEstadoCivilDto, TipoEstadoCivil>();
        CreateMap<TipoICMSDto, TipoICMS>();
        CreateMap<TipoNacionalidadeDto, TipoNacionalidade>();
        CreateMap<TipoPessoaDto, TipoPessoa>();
        CreateMap<TipoSexoDto, TipoSexo>();
        CreateMap<TipoPessoaFiltroDto, TipoPessoaFiltro>();

        #endregion Enums

        #region Filtro

        // InformacoesExtrasFiltroDto, the only filter in this profile, becomes
        // InformacoesExtrasFiltro for queries.
        CreateMap<InformacoesExtrasFiltroDto, InformacoesExtrasFiltro>();

        #endregion Filtro
    }
}
