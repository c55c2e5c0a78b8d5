namespace System.Diagnostics.CodeAnalysis;

/// <summary>
/// Constructor attribute telling the compiler this constructor sets all required members.
/// </summary>
[AttributeUsage( AttributeTargets.Constructor, AllowMultiple = false, Inherited = false )]
[ExcludeFromCodeCoverage]
internal sealed class SetsRequiredMembersAttribute : Attribute
{
}
