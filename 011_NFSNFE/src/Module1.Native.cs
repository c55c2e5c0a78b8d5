// Stand-in declaration of the native function that this assembly's decompiled C++/CLI code calls
// and that lives in the assembly's native half, which is not in the repository. Compile-only:
// oua() only returns a hidden string constant, so it stays missing and a call fails at run time.
#pragma warning disable 0626
using System.Runtime.InteropServices;

internal static partial class Module1
{
    private const string NativeCore = "NFSNFE.Native";

    [DllImport(NativeCore)] internal static extern string oua();
}
