/*
 * Declares the billing-type maps: the model goes to its read DTO, the create DTO and the filter
 * DTO go inward, and TipoTitulo and ModalidadeCobrancaTipoCobranca convert both ways through
 * ReverseMap.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TipoCobranca;
using Radar.API.Model.Empresarial.Dtos.V1.TipoCobranca;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileTipoCobranca : WKProfile
{
    public ProfileTipoCobranca()
    {
        // Model to Dto
        CreateMap<TipoCobrancaModel, ReadTipoCobrancaDto>();
        CreateMap<TipoCobrancaFiltroDto, TipoCobrancaFiltro>();
        CreateMap<CreateTipoCobrancaDto, TipoCobrancaModel>();
        CreateMap<TipoTituloDto, TipoTitulo>().ReverseMap();
        CreateMap<ModalidadeCobrancaTipoCobrancaDto, ModalidadeCobrancaTipoCobranca>().ReverseMap();
    }
}
