/*
 * Maps documents out to read DTOs and document filters in, along with maps for two document enums.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Documento;
using Radar.API.Model.Empresarial.Dtos.V1.Documento;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileDocumento : WKProfile
{
    public ProfileDocumento()
    {
        #region Enum Flags

        CreateFlagEnumMap<ModuloDocumentoDto, ModuloDocumento>();

        #endregion

        #region ENUMS

        // ReverseMap makes this the only two-way map in the profile, so the situation enum
        // converts from model to DTO and back.
        CreateMap<TipoSituacaoDocumento, TipoSituacaoDocumentoDto>().ReverseMap();

        #endregion

        CreateMap<DocumentoModel, ReadDocumentoDto>();
        CreateMap<DocumentoFiltroDto, DocumentoFiltro>();
    }
}
