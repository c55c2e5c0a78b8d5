/*
 * Holds the assembly, class and method names of a factory as compile-time string constants.
 */
namespace Radar.API.Connection;

public class Consts
{
    public const string FactoryDllName = "Radar.API.Factory";
    public const string FactoryClassName = "WKDomainFactory";
    public const string FactoryMethodName = "GetDomainFactoryFromThread";
}
