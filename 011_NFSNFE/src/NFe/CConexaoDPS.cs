/*
 * Declares fixed-size value types that let managed code hold native C++ class instances as raw
 * memory without exposing any of their members. Each struct has one private long and relies on the
 * StructLayout Size to set its byte count, so sizeof, stackalloc, arrays and pointer arithmetic
 * all use the full native size. Nothing here creates, reads or frees these objects; code that uses
 * them works through pointers and must keep each Size in step with the native layout, since a
 * smaller value would leave too little room for the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NFe{
/// <summary>
/// Sequential layout with an explicit Size makes sizeof return 6936 here rather than 8: the long
/// fills bytes 0 to 7 and the runtime adds 6928 bytes after it. NativeCppClass marks the type as a
/// native C++ class for interop.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoGuarapari{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 more than CConexaoGuarapari; 6944 of them lie past the field.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoGuaratingueta{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6976 bytes as CConexaoIPMBase below, so a buffer sized for either holds the other.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6976)]
internal unsafe struct CConexaoIPM{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 7072 bytes, 96 more than CConexaoIPM; one of four structs here at 7072, the largest size in this
/// file.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7072)]
internal unsafe struct CConexaoIPM200{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Padding after the field is 6976 − 8 = 6968 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6976)]
internal unsafe struct CConexaoIPMBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 24 short of CConexaoIPMBase's 6976.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoIPMAtendeNet{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Matches CConexaoGuarapari at 6936 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoISSNetOnline{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 16 bytes larger than CConexaoISSNetOnline (6952 against 6936).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoISSNetOnline204{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// One of two structs here sized 6968, the other being CConexaoTiplanDPS.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6968)]
internal unsafe struct CConexaoIcara{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 24 above 6928, the smallest size in this file.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoIma{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Padding past the long is 6952 − 8 = 6944 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoIndaiatuba{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, the smallest size in this file, also used by CConexaoNFSe and by CConexaoSEFIN in
/// NFe.cs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoInfiscBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6952-byte size as CConexaoIndaiatuba.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoIpatinga{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes; sizeof, array strides and pointer increments all step by this amount.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoIssDigital{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, so an array of three occupies 3 × 6952 = 20856 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoItabira{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 8 bytes larger than CConexaoItaboraiBase's 6928.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoItaborai{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, 1304 more than CConexaoNFSeBase in NFe.cs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoItaboraiBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, of which 6928 follow the field.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoItajai{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Matches CConexaoItabira at 6952 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoItarare{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 is 869 × 8, so the size stays a whole multiple of the long's alignment.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoJacarei{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 = 867 × 8 bytes, again a whole number of longs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoJandira{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 above CConexaoJandira.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoJoaoMonlevade{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6952 bytes as CConexaoJoaoMonlevade.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoJoaoPessoa{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 16 below CConexaoJoaoPessoa.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoJoinville{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes; the padding beyond the field is 6944.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoLinhares{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, the same as CConexaoInfiscBase.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoLondrina{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 24 bytes larger than CConexaoLondrina.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoLorena{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6960 bytes, 8 more than CConexaoLorena; 6952 of them are padding.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoMacae{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, 32 less than CConexaoMacae.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoMairipora{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 8 more than CConexaoMairipora.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoManaus{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6936 bytes as CConexaoManaus.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoMaracanau{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 above CConexaoMaracanau.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoMatiasBarbosa{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6960 bytes, matching CConexaoMacae.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoModernizacaoPublicaDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, equal to CConexaoSEFIN in NFe.cs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoNFSe{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 8 more than CConexaoNFSe.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoNatal{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 24 more than CConexaoNFSe.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoNeropolis{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same size as CConexaoNeropolis, 6952 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoNiteroi{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6960 bytes, 32 more than CConexaoNFSe, like CConexaoModernizacaoPublicaDPS.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoNotaControlDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 8 fewer than CConexaoNotaControlDPS.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoNovaLima{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes; two side by side take 13904.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoNovaOdessa{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, the same as CConexaoNovaOdessa.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoNovaVenecia{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6960 bytes; padding past the field is 6952.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoOsasco{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 24 below CConexaoOsasco.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoPassoFundo{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 above CConexaoPassoFundo.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoPatosDeMinas{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6952 bytes as CConexaoPatosDeMinas.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoPedroLeopoldo{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 7072 bytes, 144 more than CConexaoNFSe, matching CConexaoIPM200.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7072)]
internal unsafe struct CConexaoPinhais{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 136 below CConexaoPinhais.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoPiraquara{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6936 bytes as CConexaoPiraquara.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoPontaGrossa{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes; 6928 of them follow the long.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoPortoAlegre{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 above CConexaoPortoAlegre.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoPradopolis{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, the smallest size in this file again.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoProdam{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 8 more than CConexaoProdam.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoRecife{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6936 bytes as CConexaoRecife.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoRibeiraoDoPinhal{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, equal to CConexaoRibeiraoDoPinhal.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoRioDasOstras{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, also shared by CConexaoRioDasOstras.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoRioDeJaneiro{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, 8 fewer than CConexaoRioDeJaneiro.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoRioGrande{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6960 bytes, 32 more than CConexaoSEFIN in NFe.cs.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoSEFINDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 8 fewer than CConexaoSEFINDPS.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoSIAP{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 16 below CConexaoSIAP.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSIAPPA200{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6936 bytes as CConexaoSIAPPA200.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSIGISSWEB{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 above CConexaoSIGISSWEB.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoSaatri{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes; the padding after the field is 6928.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSalvador{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 7072 bytes, 136 more than CConexaoSalvador, the largest size in this file.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7072)]
internal unsafe struct CConexaoSaoFransciscoDoSul{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 120 fewer than CConexaoSaoFransciscoDoSul.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoSaoJoaoDelRei{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 7072 bytes, like CConexaoPinhais and CConexaoIPM200.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=7072)]
internal unsafe struct CConexaoSaoJose{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 120 below CConexaoSaoJose.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoSaoJoseDaLapa{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 16 below CConexaoSaoJoseDaLapa.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSaoJoseDosCampos{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6936 bytes as CConexaoSaoJoseDosCampos.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSaoJoseDosPinhais{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes; 6936 − 8 = 6928 bytes of padding.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSaoLeopoldo{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, 8 fewer than CConexaoSaoLeopoldo.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoSaoLuis{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6928 bytes as CConexaoSaoLuis.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoSaoPaulo{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 8 more than CConexaoSaoPaulo.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSerra{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6928 bytes, matching CConexaoNFSe.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6928)]
internal unsafe struct CConexaoSigissBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6960 bytes, 32 more than CConexaoSigissBase.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6960)]
internal unsafe struct CConexaoSilDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 8 fewer than CConexaoSilDPS.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoSim{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6952 bytes as CConexaoSim.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoSimplissWeb{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 16 below CConexaoSimplissWeb.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSmaraBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6936 bytes as CConexaoSmaraBase.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSoftPlanBase{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 6928 of them past the field.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoSpeedGov{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, equal to CConexaoSpeedGov.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoTinus{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6984 bytes, 48 more than CConexaoTinus; no other struct in this file has this size.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6984)]
internal unsafe struct CConexaoTinusDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6936 bytes, 48 below CConexaoTinusDPS and equal to CConexaoTinus.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6936)]
internal unsafe struct CConexaoTinusIpojuca{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6968 bytes, matching CConexaoIcara; the padding is 6960.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6968)]
internal unsafe struct CConexaoTiplanDPS{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, 16 below CConexaoTiplanDPS.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoUberlandia{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// Same 6952 bytes as CConexaoUberlandia.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoVilaVelha{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}

/// <summary>
/// 6952 bytes, the same as CConexaoVilaVelha, with 6944 bytes following the field.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential,Size=6952)]
internal unsafe struct CConexaoVitoria{
#pragma warning disable CS0169
private long _;
#pragma warning restore CS0169
}
}
