/*
 * Reserves a 280-byte native C++ class block: an 8-byte long plus 272 padding bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NFe{
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=280)]
internal unsafe struct CConexaoMarca{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}
}
