/*
 * Answers 403 Forbidden unless the user has the permission the endpoint asks for. Endpoints marked
 * AllowAnonymous, or with no Authorize attribute, pass straight through. Otherwise the user must
 * be non-zero and the endpoint must carry a PermissionAuthorization attribute. The user's
 * permission list is cached per KeyPermission for 10 minutes. It is then read at the attribute's
 * IdPermission index.
 */
using Microsoft.Extensions.Caching.Memory;
using Radar.API.Connection;
using Radar.API.Controllers.Core;
using Radar.API.Core.Helpers;
using Radar.API.Core.Services;
using Radar.API.Extensions;
using Radar.API.Helpers;
using Radar.API.Model.Core;

namespace Radar.API.Middlewares;

/// <summary>
/// This works as a cache key because a record compares by value over all its fields. Requests with
/// the same token issue time, empresa, user and module share one entry. A token with a new issue
/// time gets a fresh lookup.
/// </summary>
public record KeyPermission
{
    public string IssuedAtToken;
    public string Empresa;
    public uint PonteiroUsuario;
    public Module Module;
};

public class PermissionsAuthorizationMiddleware
{
    private readonly RequestDelegate _next;
    /// <summary>
    /// Conventional middleware is built once, so this cache is shared by every request through this
    /// instance.
    /// </summary>
    private readonly MemoryCache _cache;

    public PermissionsAuthorizationMiddleware(RequestDelegate next)
    {
        _next = next;
        _cache = new MemoryCache(new MemoryCacheOptions());
    }

    public async Task InvokeAsync(HttpContext context)
    {
        // valida se tem o atributo AllowAnonymous, permitindo ignorar a validação de permissões
        if (context.TemAllowAnonymousAttribute())
        {
            await _next(context);
            return;
        }

        // valida se tem o atributo Authorize, caso não tenha, prossegue com a chamada
        if (!context.TemAuthorizeAttribute())
        {
            await _next(context);
            return;
        }

        // Zero is treated as "no user", giving 403 without any permission lookup.
        var ponteiroUsuario = context.GetUsuario();
        if (ponteiroUsuario == 0)
        {
            context.Response.StatusCode = StatusCodes.Status403Forbidden;
            return;
        }

        // confere se a página possui o atributo PermissionAuthorizationAttribute para validar se o usuário tem permissão
        if (!context.TemPermissionAuthorizationAttribute(out var attribute))
        {
            context.Response.StatusCode = StatusCodes.Status403Forbidden;
            return;
        }

        var controller = EndpointHttpContextExtensions
            .GetEndpoint(context)
            ?.Metadata
            ?.GetMetadata<Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor>();

        var keyPermission = new KeyPermission
        {
            IssuedAtToken = TokenService.GetIssuedAtToken(context.Request),
            Empresa = context.GetEmpresa(),
            PonteiroUsuario = ponteiroUsuario,
            Module = controller != null ? ModuleHelper.GetModule(controller.ControllerTypeInfo) : default
        };

        var permissions = _cache.GetOrCreate(keyPermission, cacheEntry =>
        {
            // The expiry is absolute, so a hit does not extend it. Permissions changed elsewhere
            // can take up to 10 minutes to show here.
            cacheEntry.AbsoluteExpiration = DateTimeOffset.UtcNow.AddMinutes(10);
            return WKPermissionsHelper.GetPermissions(keyPermission.Empresa, keyPermission.PonteiroUsuario, keyPermission.Module);
        });

        // valida se o usuário possui a permissão exigida
        if (permissions!.Count <= attribute!.IdPermission || !permissions[attribute.IdPermission] == true)
        {
            context.Response.StatusCode = StatusCodes.Status403Forbidden;
            return;
        }

        await _next(context);
    }
}
