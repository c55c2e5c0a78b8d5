using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Radar.API.Connection;
using Radar.API.Core.Helpers;
using Radar.API.Factory;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Extensions;

namespace Radar.API.Controllers.Core;

/// <summary>
/// Classe genérica de Controller/Endpoint da API para gerenciamento de <see cref="WKBaseParaDados"/>.
/// </summary>
/// <typeparam name="TData">Objeto do backend.</typeparam>
/// <typeparam name="TDomain">Objeto de acesso do backend.</typeparam>
[ApiController]
[Route("api/[module]/v{version:apiVersion}/[controller]")]
[ApiExplorerSettings( GroupName = "main")]
public abstract class WKControllerBase<TData, TDomain> : Controller where TData : WKBaseParaDados where TDomain : class, IWKDomain<WKBaseParaDados>
{
    protected IMapper Mapper { get; private set; }
    protected TDomain Domain { get; private set; }
    protected uint DomainType { get; }
    protected Module Module { get; }
    
    
    private readonly IDomainFactory<WKBaseParaDados> _domainFactory;
    
    /// <summary>
    /// The enum value is converted through its own underlying type before the uint cast, because a
    /// boxed enum cannot be unboxed straight to uint unless its underlying type is uint.
    /// </summary>
    public WKControllerBase(IMapper mapper, Enum type, IDomainFactory<WKBaseParaDados> domainFactory)
    {
        Mapper = mapper;
        DomainType = (uint) Convert.ChangeType(type, Enum.GetUnderlyingType(type.GetType()));
        _domainFactory = domainFactory;
        
        // The module is taken from the concrete controller type, so each subclass gets its own.
        Module = ModuleHelper.GetModule(this.GetType());
    }
    
    /// <summary>
    /// Método executado antes de cada método da Controller/Endpoint.
    /// </summary>
    public override void OnActionExecuting(ActionExecutingContext context)
    {
        // Domain is replaced on every action; the "as" cast yields null when the factory returns
        // another type, and later calls would then throw.
        Domain = _domainFactory.GetDomain(context.HttpContext.Request, Module, DomainType) as TDomain;
    }

    /// <summary>
    /// Método executado depois de cada método da Controller/Endpoint.
    /// </summary>
    public override void OnActionExecuted(ActionExecutedContext context)
    {
        // Clears the thread's factory so a pooled thread does not carry one caller's credentials
        // into the next request.
        WKDomainFactory.RemoveDomainFactoryFromThread();
    }

    #region Internal Methods

    /// <summary>
    /// Cria um novo objeto a partir do dado submetido.
    /// </summary>
    /// <typeparam name="TCreateDto">DTO de criação.</typeparam>
    /// <param name="vecDataDto">Vetor de Dtos de criação</param>
    /// <returns>201 com os objetos criados.</returns>
    protected IActionResult Create<TCreateDto>(TCreateDto[] vecDataDto) where TCreateDto : CreateDtoBase
    {
        // Typed as the base array because Write takes it by ref and may replace elements, for
        // example with stored ids.
        var vecData = new WKBaseParaDados[vecDataDto.Length];

        for (int irctDto = 0; irctDto < vecDataDto.Length; irctDto++)
        {
            vecData[irctDto] = Mapper.Map<TData>(vecDataDto[irctDto]);
        }

        // Write runs before mapping to read DTOs so the response shows what was stored.
        Domain.Write(ref vecData);

        var vecReadDto = Mapper.Map<ReadDtoBase[]>(vecData);

        return StatusCode(StatusCodes.Status201Created, vecReadDto);
    }

    /// <summary>
    /// Envia todas as informações de um objeto.
    /// </summary>
    /// <typeparam name="TReadDto">DTO de leitura.</typeparam>
    /// <param name="id">Identificador do objeto.</param>
    /// <returns>NotFound se não existir, caso contrário, 200.</returns>
    protected IActionResult Read<TReadDto>(string id) where TReadDto: ReadDtoBase
    {
        if(string.IsNullOrWhiteSpace(id))
        {
            return BadRequest();
        }

        var data = Domain.Read(id);
        // A record without an Id counts as not found, the same as a null result.
        if (data?.Id == null)
        {
            return NotFound();
        }

        var dto = Mapper.Map<TReadDto>(data);
        return Ok(dto);
    }

    /// <summary>
    /// Envia uma lista de objetos com base em um filtro.
    /// </summary>
    /// <typeparam name="TFiltro">Filtro de backend.</typeparam>
    /// <typeparam name="TFiltroDto">DTO do filtro.</typeparam>
    /// <typeparam name="TReadDto">DTO de leitura.</typeparam>
    /// <param name="filtroDto">Informações do filtro.</param>
    /// <returns>200 com os objetos encontrados.</returns>
    protected IActionResult Find<TFiltro, TFiltroDto, TReadDto>(TFiltroDto filtroDto) where TFiltro : WKBaseFiltro where TFiltroDto : FiltroDtoBase where TReadDto : ReadDtoBase
    {
        var filtro = Mapper.Map<TFiltro>(filtroDto);
        var vecData = Domain.Find(filtro);

        // Entries without an Id stay null in the array rather than being removed, so the response
        // length matches the search result.
        var vecDto = new TReadDto[vecData.Length];

        for (int irctData = 0; irctData < vecData.Length; irctData++)
        {
            if (vecData[irctData]?.Id != null)
            {
                vecDto[irctData] = Mapper.Map<TReadDto>(vecData[irctData]);
            }
        }

        // With Fields given, only those properties are returned; otherwise the full DTOs are.
        if (!filtroDto.Fields.IsNullOrEmpty())
        {
            var shapedData = ((IEnumerable<TReadDto>)vecDto).ShapeData(filtroDto.Fields);
            return Ok(shapedData);
        }
        else
        {
            return Ok(vecDto);
        }
    }

    /// <summary>
    /// Edita as informações de um objeto. Não é possível editar os campos Id e Codigo. Caso seja necessário, utilize Delete+Create.
    /// </summary>
    /// <typeparam name="TUpdateDto">DTO de atualização.</typeparam>
    /// <param name="id">Identificador do objeto.</param>
    /// <param name="updateDto">Informações a serem atualizadas.</param>
    /// <returns>BadRequest/NotFound se for inválido, caso contrário, 204.</returns>
    protected IActionResult Update<TUpdateDto>(string id, TUpdateDto updateDto) where TUpdateDto : UpdateDtoBase
    {
        if(string.IsNullOrWhiteSpace(id))
        {
            return BadRequest();
        }

        // Reads the stored record first so the DTO only overwrites the fields it maps onto.
        var data = Domain.Read(id);
        if (data?.Id == null)
        {
            return NotFound();
        }

        // Maps into the existing instance; a new object would lose the fields the DTO leaves out.
        Mapper.Map(updateDto, data);

        Domain.Write(ref data);

        return NoContent();
    }

    /// <summary>
    /// Exclui o objeto.
    /// </summary>
    /// <param name="id">Identificador do objeto.</param>
    /// <returns>BadRequest se for inválido, caso contrário, 204.</returns>
    protected IActionResult Delete(string id)
    {
        // Goes through the array overload, so a single null id becomes a one-element array and is
        // not rejected here.
        return Delete(new[] { id });
    }

    /// <summary>
    /// Exclui um ou mais objetos.
    /// </summary>
    /// <param name="ids">Identificador(es) do(s) objeto(s).</param>
    /// <returns>BadRequest se for inválido, caso contrário, 204.</returns>
    protected IActionResult Delete(string[] ids)
    {
        // An empty list is refused instead of being passed on as a no-op delete.
        if(ids == null || ids.Length == 0)
        {
            return BadRequest();
        }

        Domain.Delete(ids);

        return NoContent();
    }

    #endregion
}
