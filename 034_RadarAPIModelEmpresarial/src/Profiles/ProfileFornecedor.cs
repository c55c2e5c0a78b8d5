/*
 * Registers the supplier maps in three groups, each covering the supplier, its extra information
 * and its financial information types. Create DTOs map onto models, models map to read DTOs, and
 * update DTOs map onto models with the IgnoreNullsOnSource extension. The filter DTO also maps to
 * the model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Fornecedor;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Update;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileFornecedor : WKProfile
    {
        public ProfileFornecedor()
        {
            //Create Dtos
            CreateMap<CreateFornecedorDto, FornecedorModel>();
            // AutoMapper maps a nested member through the map registered for its type pair, so a
            // supplier model that holds these child types needs these child maps too.
            CreateMap<CreateFornecedorInformacoesExtras2Dto, FornecedorInformacoesExtras2Model>();
            CreateMap<CreateFornecedorInformacoesFinanceirasDto, FornecedorInformacoesFinanceirasModel>();

            //Read Dtos
            CreateMap<FornecedorModel, ReadFornecedorDto>();
            CreateMap<FornecedorInformacoesFinanceirasModel, ReadFornecedorInformacoesFinanceirasDto>();
            CreateMap<FornecedorInformacoesExtras2Model, ReadFornecedorInformacoesExtras2Dto>();

            //Update Dtos
            CreateMap<UpdateFornecedorDto, FornecedorModel>().IgnoreNullsOnSource();
            CreateMap<UpdateFornecedorInformacoesFinanceirasDto, FornecedorInformacoesFinanceirasModel>().IgnoreNullsOnSource();
            CreateMap<UpdateFornecedorInformacoesExtras2Dto, FornecedorInformacoesExtras2Model>().IgnoreNullsOnSource();

            //Filtro do fornecedor
            CreateMap<FornecedorFiltroDto, FornecedorFiltro>();
        }
    }
}
