using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Empresarial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Representante;
using Radar.API.Model.Empresarial.Dtos.V1.Representante;
using Radar.API.Model.Empresarial.Dtos.V1.Representante.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Representante.Update;
using Radar.API.Model.Core.Permissions;

namespace Radar.API.Controllers.Empresarial.V1;

/// <summary>
/// This controller writes as well as reads. Create and update check separate permissions
/// (RepresentanteInclusao, RepresentanteEdicao) from the read permission, so read access alone
/// cannot change records.
/// </summary>
[Authorize]
[ApiVersion("1")]
public class RepresentanteController : WKControllerBase<RepresentanteModel, DomainRepresentante>
{
    /// <summary>
    /// DomainType.Representante must match DomainRepresentante. Create, read, find and update all
    /// go through the domain this selects.
    /// </summary>
    public RepresentanteController(IMapper mapper, IDomainFactory<Model.Core.WKBaseParaDados> domainFactory)
        : base(mapper, Model.Empresarial.DomainType.Representante, domainFactory)
    {
    }

    /// <summary>
    /// Cria novos representantes
    /// </summary>
    /// <param name="vecDataDto">Array de modelos de representantes para criação</param>
    /// <returns>Resposta com Chave de identificação</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.REPRESENTANTE_INCLUSAO)]
    [HttpPost]
    [ProducesResponseType(typeof(Model.Core.Dto.ReadDtoBase[]), StatusCodes.Status201Created)]
    public IActionResult CreateRepresentante([FromBody] CreateRepresentanteDto[] vecDataDto)
    {
        // The body is an array, so one request can create several representatives. The response
        // declares an array of ReadDtoBase keys with 201. Behaviour for an empty array is up to
        // the base Create.
        return Create<CreateRepresentanteDto>(vecDataDto);
    }

    /// <summary>
    /// Retorna um representante
    /// </summary>
    /// <param name="id">Código do representante</param>
    /// <returns>Um representante</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.REPRESENTANTE_CONSULTA)]
    [HttpGet("{id}")]
    [ProducesResponseType(typeof(ReadRepresentanteDto), StatusCodes.Status200OK)]
    public IActionResult ReadRepresentante(string id)
    {
        // Reads require only MenuProgramaId.Representante, which is separate from the create and
        // edit permissions.
        return Read<ReadRepresentanteDto>(id);
    }

    /// <summary>
    /// Retorna representantes
    /// </summary>
    /// <param name="filtroDto">Parâmetros para filtro de representantes</param>
    /// <returns>Representantes</returns>
    [PermissionAuthorization(WKEmpresarialPermissions.REPRESENTANTE_CONSULTA)]
    [HttpGet]
    [ProducesResponseType(typeof(ReadRepresentanteDto[]), StatusCodes.Status200OK)]
    public IActionResult ReadRepresentantes([FromQuery] RepresentanteFiltroDto filtroDto)
    {
        // The query DTO is mapped into RepresentanteFiltro. Filter fields must exist in both types
        // to take effect.
        return Find<RepresentanteFiltro, RepresentanteFiltroDto, ReadRepresentanteDto>(filtroDto);
    }

    /// <summary>
    /// Atualiza um representante
    /// </summary>
    /// <param name="id">Código do representante</param>
    /// <param name="dataDto">Modelo de dados do representante com as atualizações</param>
    [PermissionAuthorization(WKEmpresarialPermissions.REPRESENTANTE_ALTERACAO)]
    [HttpPatch("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public IActionResult UpdateRepresentante(string id, [FromBody] UpdateRepresentanteDto dataDto)
    {
        // PATCH takes the id from the route and the changes from the body. The base Update applies
        // them, and 204 with no body is the declared success response.
        return Update<UpdateRepresentanteDto>(id, dataDto);
    }
}
