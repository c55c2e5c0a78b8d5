#if !NET8_0_OR_GREATER
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class ConstantExpectedAttribute : Attribute
    {
        /// <summary>
        /// The minimum value, inclusive
        /// </summary>
        public object? Min { get; set; }
        /// <summary>
        /// The maximum value, inclusive.
        /// </summary>
        public object? Max { get; set; }
    }
}
#endif
