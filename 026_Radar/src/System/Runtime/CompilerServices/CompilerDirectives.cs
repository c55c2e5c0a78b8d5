/*
 * Declares internal, sealed attributes in the System.Runtime.CompilerServices and
 * System.Diagnostics.CodeAnalysis namespaces. The C# compiler and analyzers recognize these
 * attributes by their full name, which supports required members, overload resolution priority and
 * constant-expected parameters. None of them does more than store its arguments.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Among applicable overloads, the compiler prefers the one with the higher Priority; a member
    /// without the attribute counts as zero.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method |
                    AttributeTargets.Property,
                    AllowMultiple = false, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class OverloadResolutionPriorityAttribute : Attribute
    {
        public OverloadResolutionPriorityAttribute(int priority)
        {
            this.Priority = priority;
        }

        public int Priority { get; }
    }

    /// <summary>
    /// The compiler emits this attribute itself on types and members that use the required
    /// modifier; it is not meant to be applied by hand.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class RequiredMemberAttribute : Attribute
    {

    }
}

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// Min and Max are typed as object so that one attribute can bound parameters of any numeric
    /// type; null leaves that bound open.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class ConstantExpectedAttribute : Attribute
    {
        public object? Min { get; set; }
        public object? Max { get; set; }
    }

    /// <summary>
    /// On a constructor, this tells the compiler that the constructor sets every required member,
    /// so callers are not forced to set them in an object initializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class SetsRequiredMembersAttribute : Attribute
    {
        public SetsRequiredMembersAttribute()
        {

        }
    }
}
