/*
 * Declares more fixed-size native C++ class layouts, ranging from a 416-byte block to a 12936-byte
 * one, each holding only a private long padded out by the StructLayout Size. Most are internal to
 * the assembly; CConexaoPrescon and CConexaoPrefeituraModerna are public, so code outside it can
 * name them and size buffers with sizeof.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NFe{
/// <summary>
/// 12936 bytes, the largest size in this file; 12928 of them follow the field.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=12936)]
internal unsafe struct CEmissaoNFeServico{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 7400 bytes, 5536 fewer than CEmissaoNFeServico.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7400)]
internal unsafe struct CDistribuicaoNFeServico{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 416 bytes, the smallest block here: 8 for the long and 408 of padding.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=416)]
internal unsafe struct CConexaoWebServiceNFeBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 5624 bytes, 1304 fewer than CConexaoSEFIN below.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=5624)]
internal unsafe struct CConexaoNFSeBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, the same as CConexaoNFSe in CConexaoDPS.cs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoSEFIN{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoGissDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoGissOnline{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoGovBR{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 7000 bytes, 48 more than CConexaoGovBR.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7000)]
internal unsafe struct CConexaoGovBRDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoNFSeNacional{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoVarzeaGrande{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Public and unsafe, so CLSCompliant(false) declares the type not CLS-compliant instead of leaving
/// the compiler to check it against CLS rules.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7024)]
[CLSCompliant(false)]
public unsafe struct CConexaoPrescon{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 7024 bytes as CConexaoPrescon, so the two can share buffers of one size.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7024)]
internal unsafe struct CConexaoPresconBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoPraiaGrande{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Public like CConexaoPrescon and marked non-CLS-compliant the same way; 6968 bytes, with 6960
/// after the field.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6968)]
[CLSCompliant(false)]
public unsafe struct CConexaoPrefeituraModerna{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}
}
