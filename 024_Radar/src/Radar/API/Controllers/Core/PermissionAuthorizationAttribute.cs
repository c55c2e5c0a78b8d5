/*
 * Marks a target with a permission id that other code can read through IdPermission, at most once
 * each.
 */
using Microsoft.AspNetCore.Mvc;

namespace Radar.API.Controllers.Core;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public class PermissionAuthorizationAttribute : Attribute
{
    public int IdPermission { get; }

    public PermissionAuthorizationAttribute(int idPermission)
    {
        IdPermission = idPermission;
    }
}
