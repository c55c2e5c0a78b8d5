/*
 * Maps department models to ReadDepartamentoDto and DepartamentoFiltroDto to DepartamentoFiltro;
 * departments get read and filter maps only.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Departamento;
using Radar.API.Model.Empresarial.Dtos.V1.Departamento;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileDepartamento : WKProfile
{
    public ProfileDepartamento()
    {
        CreateMap<DepartamentoModel, ReadDepartamentoDto>();
        CreateMap<DepartamentoFiltroDto, DepartamentoFiltro>();
    }
}
