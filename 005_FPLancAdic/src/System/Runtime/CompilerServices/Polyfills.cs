/*
 * Declares, in the framework's own namespaces, internal attribute types that the C# compiler and
 * nullable analysis look up by name, so the project can use these features where the target
 * framework lacks the types. None has logic beyond storing its constructor arguments, and each is
 * excluded from code coverage.
 */
using System;

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Marks a type the compiler may use to build interpolated strings.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class InterpolatedStringHandlerAttribute : Attribute
    {
    }
	/// <summary>
	/// Marks a method the compiler calls when the module is initialized.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
	/// <summary>
	/// Higher Priority values are preferred when overloads otherwise tie.
	/// </summary>
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal sealed class OverloadResolutionPriorityAttribute : Attribute
	{
		public OverloadResolutionPriorityAttribute(int priority)
		{
			Priority = priority;
		}

		public int Priority { get; }
	}
	/// <summary>
	/// Emitted by the compiler on types and members that use the required modifier.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal sealed class RequiredMemberAttribute : Attribute
	{
	}
}

namespace System.Diagnostics.CodeAnalysis
{
	/// <summary>
	/// Lets null be assigned even where the type is declared non-nullable.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = false), ExcludeFromCodeCoverage]
	internal sealed class AllowNullAttribute : Attribute
	{
	}
	[AttributeUsage(AttributeTargets.Parameter, Inherited = false), ExcludeFromCodeCoverage]
	internal sealed class ConstantExpectedAttribute : Attribute
	{
		public object Min { get; set; }

		public object Max { get; set; }
	}
	[AttributeUsage(AttributeTargets.Method, Inherited = false), ExcludeFromCodeCoverage]
	internal sealed class DoesNotReturnAttribute : Attribute
	{
	}
	[AttributeUsage(AttributeTargets.Parameter, Inherited = false), ExcludeFromCodeCoverage]
	internal sealed class MaybeNullWhenAttribute : Attribute
	{
		/// <summary>
		/// ReturnValue is the method result for which the parameter may be null.
		/// </summary>
		public MaybeNullWhenAttribute(bool returnValue)
		{
			ReturnValue = returnValue;
		}

		public bool ReturnValue { get; }
	}
	[AttributeUsage(AttributeTargets.Parameter, Inherited = false), ExcludeFromCodeCoverage]
	internal sealed class NotNullWhenAttribute : Attribute
	{
		/// <summary>
		/// ReturnValue is the method result for which the parameter is known not to be null.
		/// </summary>
		public NotNullWhenAttribute(bool returnValue)
		{
			ReturnValue = returnValue;
		}

		public bool ReturnValue { get; }
	}
	/// <summary>
	/// Tells the compiler a constructor sets all required members.
	/// </summary>
	[AttributeUsage(AttributeTargets.Constructor, AllowMultiple = false, Inherited = false), ExcludeFromCodeCoverage]
	internal sealed class SetsRequiredMembersAttribute : Attribute
	{
	}
}
