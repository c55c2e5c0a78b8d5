/*
 * Declares in this assembly the attribute, found by its full name, that marks a parameter as
 * expecting a constant, optionally bounded by Min and Max.
 */
using System;

namespace System.Diagnostics.CodeAnalysis
{
    [Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    internal sealed class ConstantExpectedAttribute : Attribute
    {
        public ConstantExpectedAttribute() { }
        public object? Min { get; set; }
        public object? Max { get; set; }
    }
}
