/*
 * Sets how client data moves between API DTOs and ClienteModel. Create and update DTOs map into
 * the model and its two nested parts, the extra-information and financial-information models. The
 * model and those parts map out to read DTOs, and the filter DTO maps to ClienteFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Cliente;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente.Update;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileCliente : WKProfile
{
    public ProfileCliente()
    {
        #region Create

        CreateMap<CreateClienteDto, ClienteModel>();

        CreateMap<CreateClienteInformacoesExtras2Dto, ClienteInformacoesExtras2Model>();

        CreateMap<CreateClienteInformacoesFinanceirasDto, ClienteInformacoesFinanceirasModel>();

        #endregion

        #region Read

        CreateMap<ClienteModel, ReadClienteDto>();

        CreateMap<ClienteInformacoesFinanceirasModel, ReadClienteInformacoesFinanceirasDto>();

        CreateMap<ClienteInformacoesExtras2Model, ReadClienteInformacoesExtras2Dto>();

        #endregion

        #region Ignorar Valores Nulos

        // The update maps differ from the create maps only by IgnoreNullsOnSource from
        // Radar.API.Model.Extensions. The two nested part maps carry the same call, so the top
        // level and each part are configured alike.
        CreateMap<UpdateClienteDto, ClienteModel>().IgnoreNullsOnSource();

        CreateMap<UpdateClienteInformacoesExtras2Dto, ClienteInformacoesExtras2Model>().IgnoreNullsOnSource();

        CreateMap<UpdateClienteInformacoesFinanceirasDto, ClienteInformacoesFinanceirasModel>().IgnoreNullsOnSource();

        #endregion

        #region Filtros

        CreateMap<ClienteFiltroDto, ClienteFiltro>();

        #endregion Filtros
    }
}
