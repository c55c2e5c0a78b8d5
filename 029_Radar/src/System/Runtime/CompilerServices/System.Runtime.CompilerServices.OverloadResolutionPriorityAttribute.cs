/*
 * Declares in this assembly the attribute the compiler reads to rank overloads: among applicable
 * candidates, a higher Priority wins.
 */
namespace System.Runtime.CompilerServices
{
    [Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    internal sealed class OverloadResolutionPriorityAttribute : Attribute
    {
        public OverloadResolutionPriorityAttribute(int priority) => Priority = priority;
        public int Priority { get; }
    }
}
