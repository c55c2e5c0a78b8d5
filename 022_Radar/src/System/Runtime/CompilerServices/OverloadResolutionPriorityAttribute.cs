namespace System.Runtime.CompilerServices;

/// <summary>Indicates the priority of an overload member.</summary>
[AttributeUsage( AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false, Inherited = false )]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal sealed class OverloadResolutionPriorityAttribute : Attribute
{
    /// <summary>The priority of the member.</summary>
    public int Priority { get; }

    /// <summary>Initializes an instance of the <see cref="OverloadResolutionPriorityAttribute"/> class.</summary>
    /// <param name="priority">The priority of the attributed member.</param>
    public OverloadResolutionPriorityAttribute( int priority ) => Priority = priority;
}
