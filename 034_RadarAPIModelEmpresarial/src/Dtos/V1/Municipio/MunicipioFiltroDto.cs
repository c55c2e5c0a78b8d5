/*
 * Municipality query filter that adds IBGE and municipality codes to the shared filter base.
 */
using Radar.API.Model.Core.Dto;
using System;

namespace Radar.API.Model.Empresarial.Dtos.V1.Municipio
{
    public record MunicipioFiltroDto : FiltroDtoBase
    {
        public UInt32 CodigoIBGE { get; set; }
        public UInt32 CodigoMunicipio { get; set; }
    }
}
