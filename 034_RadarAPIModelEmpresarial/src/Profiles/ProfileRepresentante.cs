/*
 * Declares the sales-representative maps in three groups over the same four model types: the main
 * model, details, financial information and extra information. Create DTOs map into models, models
 * map out to Read DTOs, and Update DTOs map into models with the IgnoreNullsOnSource extension. A
 * last map converts the filter DTO to RepresentanteFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Recurso;
using AutoMapper;
using Radar.API.Model.Empresarial.Dados.Representante;
using Radar.API.Model.Empresarial.Dtos.V1.Representante.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Representante.Update;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileRepresentante : WKProfile
{
    public ProfileRepresentante()
    {
        #region Dto to Model

        // Create maps are plain CreateMap pairs, one for each model type, so every part of a new
        // representative arrives through its own DTO.
        CreateMap<CreateRepresentanteDto, RepresentanteModel>();
        CreateMap<CreateRepresentanteDetalhesDto, RepresentanteDetalhesModel>();
        CreateMap<CreateRepresentanteInformacoesFinanceirasDto, RepresentanteInformacoesFinanceirasModel>();
        CreateMap<CreateRepresentanteInformacoesExtras2Dto, RepresentanteInformacoesExtras2Model>();

        // Model to Dto
        CreateMap<RepresentanteModel, ReadRepresentanteDto>();
        CreateMap<RepresentanteDetalhesModel, ReadRepresentanteDetalhesDto>();
        CreateMap<RepresentanteInformacoesFinanceirasModel, ReadRepresentanteInformacoesFinanceirasDto>();
        CreateMap<RepresentanteInformacoesExtras2Model, ReadRepresentanteInformacoesExtras2Dto>();

        // The Update pairs, unlike the Create pairs above, carry the IgnoreNullsOnSource extension
        // from Radar.API.Model.Extensions. Keep it on all four pairs when adding members.
        CreateMap<UpdateRepresentanteDto, RepresentanteModel>().IgnoreNullsOnSource();
        CreateMap<UpdateRepresentanteDetalhesDto, RepresentanteDetalhesModel>().IgnoreNullsOnSource();
        CreateMap<UpdateRepresentanteInformacoesFinanceirasDto, RepresentanteInformacoesFinanceirasModel>().IgnoreNullsOnSource();
        CreateMap<UpdateRepresentanteInformacoesExtras2Dto, RepresentanteInformacoesExtras2Model>().IgnoreNullsOnSource();
        
        // Dto to Model - Filtros
        CreateMap<RepresentanteFiltroDto, RepresentanteFiltro>();
        
        #endregion Dto to Model
    }
}
