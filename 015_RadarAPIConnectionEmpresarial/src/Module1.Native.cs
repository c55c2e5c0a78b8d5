// Stand-in declarations of the native functions that this assembly's decompiled C++/CLI glue
// (DotNetBasicTypesHelper, VALTANOString, ATL, msclr) calls and that live in the native ERP core,
// which is not in the repository. The date entries are handed on to the core's stand-in
// (stubs/RadarCore), as 013's Module1 does; the rest are compile-only: nothing calls them.
using System.Runtime.InteropServices;
using ATL;
using NativeLayouts;

internal unsafe partial class Module1
{
    private const string NativeCore = "RadarCore.Native";

    internal static void SetDiaMesAno(REG_WKDMA* reg, int dia, int mes, int ano) => NucleoRadar.SetDiaMesAno(reg, dia, mes, ano);
    internal static int GetDia(REG_WKDMA* reg) => NucleoRadar.GetDia(reg);
    internal static int GetMes(REG_WKDMA* reg) => NucleoRadar.GetMes(reg);
    internal static int GetAno(REG_WKDMA* reg) => NucleoRadar.GetAno(reg);

    [DllImport(NativeCore)] internal static extern void SetHoraMinutoSegundo(REG_WKHMS* p0, int p1, int p2, int p3);
    [DllImport(NativeCore)] internal static extern void DestroyAtlString(NativeHandle* p0);
    [DllImport(NativeCore)] internal static extern void DestroyWKString(VALTANOString* p0);
    [DllImport(NativeCore)] internal static extern void DeleteBuffer(sbyte* p0);
    [DllImport(NativeCore)] internal static extern string AtlStringToManaged(NativeHandle* p0);
    [DllImport(NativeCore)] internal static extern string StdStringToManaged(NativeString* p0);
}

namespace msclr.interop
{
    // Not native: the marshallers' release helpers, called but lost from the decompiled
    // classes. Declared so that the glue compiles; nothing calls it.
    internal partial class UnicodeStringMarshaler
    {
        [DllImport("RadarCore.Native")] private static extern void ReleaseUnmanaged();
    }

    internal partial class BStringMarshaler
    {
        [DllImport("RadarCore.Native")] private static extern void ReleaseUnmanaged();
    }
}
