/*
 * Declares internal attribute classes in the System.Runtime.CompilerServices and
 * System.Diagnostics.CodeAnalysis namespaces, where the compiler and analyzers look for them by
 * full name. These declarations let language features such as required members and overload
 * priority work when the referenced framework does not define the types. Every class is sealed and
 * excluded from code coverage.
 */
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The C# compiler prefers an overload with a higher priority value when choosing among
    /// otherwise applicable candidates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property,
        AllowMultiple = false, Inherited = false)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class OverloadResolutionPriorityAttribute(int priority) : Attribute
    {
        public int Priority { get; } = priority;
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Applied by the compiler to types and members that declare required members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field,
        AllowMultiple = false, Inherited = false)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class RequiredMemberAttribute : Attribute
    {
    }
}

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// Analyzers read this attribute as a sign that the parameter should receive a constant, and
    /// Min and Max optionally bound it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class ConstantExpectedAttribute : Attribute
    {
        public object Min { get; set; } = null!;
        public object Max { get; set; } = null!;
    }
}

namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// A constructor marked with this attribute tells the compiler that it sets all required
    /// members, so callers need not initialize them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
    [ExcludeFromCodeCoverage]
    internal sealed class SetsRequiredMembersAttribute : Attribute
    {
    }
}
