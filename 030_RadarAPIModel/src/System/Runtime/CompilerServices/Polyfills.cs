/*
 * Declares attributes that the C# compiler and analyzers recognise by full name, as internal
 * sealed types in the framework's own namespaces. They cover overload priority, required members,
 * constant-expected parameters and constructors that set required members. Being internal keeps
 * them out of other assemblies' views. None holds logic beyond storing its arguments, and each one
 * is excluded from code coverage.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property,
        AllowMultiple = false, Inherited = false)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal sealed class OverloadResolutionPriorityAttribute : Attribute
    {
        public OverloadResolutionPriorityAttribute(int priority)
        {
            Priority = priority;
        }

        /// <summary>
        /// The compiler prefers the overload with the higher value among those that are otherwise
        /// applicable.
        /// </summary>
        public int Priority { get; }
    }

    //https://learn.microsoft.com/pt-br/dotnet/csharp/language-reference/proposals/csharp-11.0/required-members
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct |
                    AttributeTargets.Property | AttributeTargets.Field,
        AllowMultiple = false, Inherited = false)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal sealed class RequiredMemberAttribute : Attribute
    {
    }
}

namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    [ExcludeFromCodeCoverageAttribute]
    internal sealed class ConstantExpectedAttribute : Attribute
    {
        /// <summary>
        /// These are optional bounds for the constant argument and stay null when unset.
        /// </summary>
        public object? Min { get; set; }
        public object? Max { get; set; }
    }

    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
    [ExcludeFromCodeCoverageAttribute]
    internal sealed class SetsRequiredMembersAttribute : Attribute
    {

    }
}
