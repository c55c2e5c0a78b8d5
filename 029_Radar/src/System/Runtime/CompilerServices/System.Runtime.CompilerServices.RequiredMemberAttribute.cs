/*
 * Declares in this assembly the attribute the compiler emits on types and members declared with
 * the required modifier.
 */
namespace System.Runtime.CompilerServices
{
    [Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    internal sealed class RequiredMemberAttribute : Attribute { }
}
