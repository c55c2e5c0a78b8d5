/*
 * Empty base class for the string handles, carrying one static flag initialised to true.
 */
#pragma warning disable 28

namespace msclr.interop;

using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Security;

internal class context_node_base
{
	public static bool _Needs_Context = true;

	public context_node_base()
	{
	}
}
