/*
 * Attaches a rate-limit setting to any target, at most once each: a maximum request count within a
 * window measured in seconds.
 */
using Microsoft.AspNetCore.Mvc;

namespace Radar.API.Controllers.Core;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public class RateLimitAttribute : Attribute
{
    public int TimeWindowInSeconds { get; }
    public int MaxRequests { get; }

    public RateLimitAttribute(int timeWindowInSeconds, int maxRequests)
    {
        TimeWindowInSeconds = timeWindowInSeconds;
        MaxRequests = maxRequests;
    }
}
