/*
 * Declares the parameter attribute marking an argument as expected to be constant, optionally
 * bounded.
 */
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage( AttributeTargets.Parameter, Inherited = false )]
    [ExcludeFromCodeCoverage]
    internal sealed class ConstantExpectedAttribute : Attribute
    {
        public object? Min { get; set; }
        public object? Max { get; set; }
    }
}
