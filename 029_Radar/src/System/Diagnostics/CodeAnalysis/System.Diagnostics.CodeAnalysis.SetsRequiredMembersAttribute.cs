/*
 * Lets a marked constructor count, to the compiler, as setting every required member.
 */
using System;

namespace System.Diagnostics.CodeAnalysis
{
    [Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
    internal sealed class SetsRequiredMembersAttribute : Attribute { }
}
