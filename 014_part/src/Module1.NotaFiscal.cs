/*
 * Bridges native nota fiscal data and the managed Radar API models through static helpers in one
 * partial class. Most members are one-call wrappers that reinterpret a pointer as another layout
 * type and forward it to a native routine. The rest translate between byte or character codes and
 * API enums, fill PIS and COFINS tax objects, convert whole nota fiscal models and filters, and
 * read or write pointers stored inside native blocks. No fields are declared here, so each method
 * depends only on its arguments and the routines it calls. The one ordering link is that
 * LoadFiltroPointer reads the slot StoreFiltroPointer writes.
 */
using Radar.API.Connection;

internal partial class Module1
{
    /// <summary>
    /// Each ReleaseNativeHandle wrapper here and below only casts its pointer to one NativeLayouts
    /// type and passes it on. The cast moves no address and copies no data, so the pointer must
    /// really point at a block of that layout. The numbers in the names carry no order. Each
    /// wrapper is tied to exactly one source type, one layout type and one routine, so adding a
    /// type means adding a wrapper with its own cast and call.
    /// </summary>
    internal static unsafe void ReleaseNativeHandle01(cxg* h) => bqfg((NativeLayouts.Wicket*)h);
    internal static unsafe void ReleaseNativeHandle02(NativeBlock083* h) => bqfd((NativeLayouts.Vane*)h);
    internal static unsafe void ReleaseNativeHandle03(NativeBlock084* h) => bqfa((NativeLayouts.Wedge*)h);
    internal static unsafe void ReleaseNativeHandle04(NativeBlock133* h)
    {
		bqex((NativeLayouts.Fulcrum*)h);
    }
    internal static unsafe void ReleaseNativeHandle05(NativeBlock134* h)
    {
		bqeu((NativeLayouts.Girder*)h);
    }
    internal static unsafe void ReleaseNativeHandle06(NativeBlock135* h)
    {
		bqer((NativeLayouts.Headstock*)h);
    }
    internal static unsafe void ReleaseNativeHandle07(cya* h)
    {
		bqeo((NativeLayouts.Hatchway*)h);
    }
    internal static unsafe void ReleaseNativeHandle08(cyd* h)
    {
		bqel((NativeLayouts.dqi*)h);
    }
    internal static unsafe void ReleaseNativeHandle09(cyf* h)
    {
		bqei((NativeLayouts.dqg*)h);
    }
    internal static unsafe void ReleaseNativeHandle10(cyi* h)
    {
		bqef((NativeLayouts.dqb*)h);
    }
    internal static unsafe void ReleaseNativeHandle11(cyk* h)
    {
		bqec((NativeLayouts.dpz*)h);
    }
    internal static unsafe void ReleaseNativeHandle12(cyl* h)
    {
		bqdz((NativeLayouts.dpy*)h);
    }
    internal static unsafe void ReleaseNativeHandle13(cyo* h)
    {
		bqdw((NativeLayouts.dpt*)h);
    }
    internal static unsafe void ReleaseNativeHandle14(cyp* h)
    {
		bqdt((NativeLayouts.dps*)h);
    }
    internal static unsafe void ReleaseNativeHandle15(cyt* h)
    {
		bqdq((NativeLayouts.Dynamo*)h);
    }
    internal static unsafe void ReleaseNativeHandle16(cyv* h)
    {
		bqdn((NativeLayouts.dpj*)h);
    }
    internal static unsafe void ReleaseNativeHandle17(cyx* h)
    {
		bqdk((NativeLayouts.dph*)h);
    }
    internal static unsafe void ReleaseNativeHandle18(cyy* h)
    {
		bqdh((NativeLayouts.dpg*)h);
    }
    internal static unsafe void ReleaseNativeHandle19(cza* h)
    {
		bqde((NativeLayouts.dpe*)h);
    }
    internal static unsafe void ReleaseNativeHandle20(cze* h)
    {
		bqdb((NativeLayouts.dox*)h);
    }
    internal static unsafe void ReleaseNativeHandle21(czf* h)
    {
		bqcy((NativeLayouts.dow*)h);
    }
    internal static unsafe void ReleaseNativeHandle22(czg* h)
    {
		bqcv((NativeLayouts.dov*)h);
    }
    internal static unsafe void ReleaseNativeHandle23(NativeBlock082* h)
    {
		bqcs((NativeLayouts.Union*)h);
    }
    internal static unsafe void ReleaseNativeHandle24(NativeBlock105* h)
    {
		bqcp((NativeLayouts.Bezel*)h);
    }
    internal static unsafe void ReleaseNativeHandle25(NativeBlock106* h)
    {
		bqcm((NativeLayouts.Cleat*)h);
    }
    internal static unsafe void ReleaseNativeHandle26(NativeBlock104* h)
    {
		bqcj((NativeLayouts.Spigot*)h);
    }
    internal static unsafe void ReleaseNativeHandle27(NativeBlock107* h)
    {
		bqcg((NativeLayouts.Coupler*)h);
    }
    internal static unsafe void ReleaseNativeHandle28(NativeBlock116* h)
    {
		bqcd((NativeLayouts.Lanyard*)h);
    }
    internal static unsafe void ReleaseNativeHandle29(NativeBlock117* h)
    {
		bqca((NativeLayouts.Manifold*)h);
    }
    internal static unsafe void ReleaseNativeHandle30(NativeBlock119* h)
    {
		bqbx((NativeLayouts.Orifice*)h);
    }
    internal static unsafe void ReleaseNativeHandle31(NativeBlock1232* h)
    {
		bqbu((NativeLayouts.Saddle*)h);
    }
    internal static unsafe void ReleaseNativeHandle32(NativeBlock1222* h)
    {
		bqbr((NativeLayouts.Regulator*)h);
    }
    internal static unsafe void ReleaseNativeHandle33(NativeBlock121* h)
    {
		bqbo((NativeLayouts.Quadrant*)h);
    }
    internal static unsafe void ReleaseNativeHandle34(NativeBlock118* h)
    {
		bqbl((NativeLayouts.Nacelle*)h);
    }
    internal static unsafe void ReleaseNativeHandle35(NativeBlock120* h)
    {
		bqbi((NativeLayouts.Pulley*)h);
    }
    internal static unsafe void ReleaseNativeHandle36(NativeBlock125* h)
    {
		bqbf((NativeLayouts.Uplink*)h);
    }
    internal static unsafe void ReleaseNativeHandle37(NativeBlock124* h)
    {
		bqbc((NativeLayouts.Tappet*)h);
    }
    internal static unsafe void ReleaseNativeHandle38(NativeBlock130* h)
    {
		bqaz((NativeLayouts.Capstan*)h);
    }
    internal static unsafe void ReleaseNativeHandle39(NativeBlock128* h)
    {
		bqaw((NativeLayouts.Anvil*)h);
    }
    internal static unsafe void ReleaseNativeHandle40(NativeBlock129* h)
    {
		bqat((NativeLayouts.Baffle*)h);
    }
    internal static unsafe void ReleaseNativeHandle41(NativeBlock126* h)
    {
		bqaq((NativeLayouts.Vernier*)h);
    }
    internal static unsafe void ReleaseNativeHandle42(NativeBlock127* h)
    {
		bqan((NativeLayouts.Winch*)h);
    }
    internal static unsafe void ReleaseNativeHandle43(NativeBlock086* h)
    {
		bqak((NativeLayouts.Zipper*)h);
    }
    internal static unsafe void ReleaseNativeHandle44(NativeBlock085* h)
    {
		bqah((NativeLayouts.Yoke*)h);
    }
    internal static unsafe void ReleaseNativeHandle45(NativeBlock0782* h)
    {
		bqae((NativeLayouts.Pivot*)h);
    }
    internal static unsafe void ReleaseNativeHandle46(NativeBlock108* h)
    {
		bqab((NativeLayouts.Damper*)h);
    }
    internal static unsafe void ReleaseNativeHandle47(NativeBlock109* h)
    {
		bpzy((NativeLayouts.Ejector*)h);
    }
    internal static unsafe void ReleaseNativeHandle48(NativeBlock072* h)
    {
		bpzf((NativeLayouts.Eyelet*)h);
    }
    internal static unsafe void ReleaseNativeHandle49(NativeBlock073* h)
    {
		bpzc((NativeLayouts.Flange*)h);
    }
    internal static unsafe void ReleaseNativeHandle50(NativeBlock070* h)
    {
		bpyz((NativeLayouts.Clutch*)h);
    }
    internal static unsafe void ReleaseNativeHandle51(NativeBlock071* h)
    {
		bpyw((NativeLayouts.Dowel*)h);
    }
    internal static unsafe void ReleaseNativeHandle52(NativeBlock068* h)
    {
		bpyt((NativeLayouts.Axle*)h);
    }
    internal static unsafe void ReleaseNativeHandle53(NativeBlock069* h)
    {
		bpyq((NativeLayouts.Bolt*)h);
    }
    internal static unsafe void ReleaseNativeHandle54(NativeBlock074* h)
    {
		bpyn((NativeLayouts.Gear*)h);
    }
    internal static unsafe void ReleaseNativeHandle55(NativeBlock076* h)
    {
		bpyk((NativeLayouts.Lug*)h);
    }
    internal static unsafe void ReleaseNativeHandle56(NativeBlock075* h)
    {
		bpyh((NativeLayouts.Hub*)h);
    }
    internal static unsafe void ReleaseNativeHandle57(NativeBlock067* h)
    {
		bpye((NativeLayouts.Washer*)h);
    }
    internal static unsafe void ReleaseNativeHandle58(NativeBlock063* h)
    {
		bpyb((NativeLayouts.Rivet*)h);
    }
    internal static unsafe void ReleaseNativeHandle59(NativeBlock065* h)
    {
		bpxy((NativeLayouts.Tether*)h);
    }
    internal static unsafe void ReleaseNativeHandle60(NativeBlock059* h)
    {
		bpxv((NativeLayouts.Nozzle*)h);
    }
    internal static unsafe void ReleaseNativeHandle61(NativeBlock060* h)
    {
		bpxs((NativeLayouts.Outlet*)h);
    }
    internal static unsafe void ReleaseNativeHandle62(NativeBlock061* h)
    {
		bpxp((NativeLayouts.Piston*)h);
    }
    internal static unsafe void ReleaseNativeHandle63(NativeBlock062* h)
    {
		bpxm((NativeLayouts.Quill*)h);
    }
    internal static unsafe void ReleaseNativeHandle64(NativeBlock064* h)
    {
		bpxj((NativeLayouts.Sensor*)h);
    }
    internal static unsafe void ReleaseNativeHandle65(NativeBlock066* h)
    {
		bpxg((NativeLayouts.Valve*)h);
    }
    internal static unsafe void ReleaseNativeHandle66(NativeBlock077* h)
    {
		bpxd((NativeLayouts.Mount*)h);
    }
    internal static unsafe void ReleaseNativeHandle67(NativeBlock056* h)
    {
		bpxa((NativeLayouts.Kernel*)h);
    }
    internal static unsafe void ReleaseNativeHandle68(NativeBlock057* h)
    {
		bpwx((NativeLayouts.Lever*)h);
    }
    internal static unsafe void ReleaseNativeHandle69(NativeBlock058* h)
    {
		bpwu((NativeLayouts.Magnet*)h);
    }
    /// <summary>
    /// These four array wrappers follow the same pattern for the CArray types, viewing them as the
    /// dfj, dfk, dfm and dfn layouts respectively before forwarding. As with the handles above, the
    /// pointer value itself is passed through unchanged.
    /// </summary>
    internal static unsafe void FreeCNContasGerenciaisArray(CArrayCNContasGerenciais* h) => bpag((dfj*)h);
    internal static unsafe void FreeContasGerenciaisArray(CArrayContasGerenciais* h) => bpak((dfk*)h);
    internal static unsafe void FreeIndexContabilArray(CArrayIndexContabil* h) => bpao((dfm*)h);
    internal static unsafe void FreeContasEmpresariaisArray(CArrayContasEmpresariais* h) => bpas((dfn*)h);
    /// <summary>
    /// Maps the one-character type code from native data to the product/service enum: 'P' gives
    /// Produto and 'S' gives Servico. Any other byte, zero included, also gives Produto, so an
    /// unknown code is read as a product without any error.
    /// </summary>
    internal static Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico ConvertTipo(byte tipo)
    {
        switch (tipo)
        {
            case (byte)'P':
                return Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico.Produto;
            case (byte)'S':
                return Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico.Servico;
            default:
                return Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico.Produto;
        }
    }
    /// <summary>
    /// Reverse of ConvertTipo(byte) with a signed result. The default label shares Produto's body,
    /// so an enum value outside the two named ones is written as 'P'. Together the pair round-trips
    /// 'P' and 'S' exactly, while any other input byte comes back as 'P'.
    /// </summary>
    internal static sbyte ConvertTipo(Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico eTipo)
    {
        switch (eTipo)
        {
            default:
            case Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico.Produto:
                {
                    return (sbyte)'P';
                }

            case Radar.API.Model.Dados.ProdutoServico.TipoProdutoServico.Servico:
                {
                    return (sbyte)'S';
                }
        }
    }
    /// <summary>
    /// Hands both pointers to cntl after viewing them as ATL.bt, then returns h, the first
    /// argument, so the call can be nested in an expression. A_0 is only passed along; any change
    /// to either block is made by cntl, not here.
    /// </summary>
    internal static unsafe VALTANOString* CopyWkString(VALTANOString* h, VALTANOString* A_0)
    {
        cntl((ATL.bt*)h, (ATL.bt*)A_0);
        return h;
    }
    /// <summary>
    /// Same shape as CopyWkString, applied to device handles: both pointers are viewed as NativeElc
    /// and passed to bpsn, and h is returned unchanged as the result.
    /// </summary>
    internal static unsafe DeviceHandle* CopyDev(DeviceHandle* h, DeviceHandle* A_0)
    {
        bpsn((NativeLayouts.NativeElc*)h, (NativeLayouts.NativeElc*)A_0);
        return h;
    }
    /// <summary>
    /// Turns the save mode into the 16-bit code the native side receives: GravarSemDua gives 2,
    /// GravarComDuaScp gives 3 and GravarComDuaCRP gives 4. Any other enum value also gives 2, so
    /// once converted it cannot be told apart from GravarSemDua.
    /// </summary>
    internal static ushort GetTipoGravacao(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoGravacaoNf TipoGravacao)
    {
        switch (TipoGravacao)
        {
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoGravacaoNf.GravarSemDua:
                {
                    return 0x0002;
                }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoGravacaoNf.GravarComDuaScp:
                {
                    return 0x0003;
                }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoGravacaoNf.GravarComDuaCRP:
                {
                    return 0x0004;
                }
            default:
                {
                    return 0x0002;
                }
        }
    }
    /// <summary>
    /// Only the entry/exit direction is decided here, and EhNFEntrada makes that decision. The
    /// purpose and complement flags packed into the same code are read by GetFinalidadeNf and the
    /// two complement getters below. GetTipoNf(TipoNf, ...) folds all four results back into one
    /// byte.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoNf GetTipoNf(byte tipoNF) => EhNFEntrada(tipoNF) ? Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoNf.Entrada : Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoNf.Saida;
    /// <summary>
    /// Groups the combined native code by purpose. Codes 1 and 2 are Normal, 5 and 7 are Devolucao,
    /// 6, 8, 9, 11 and 14 are Ajuste, and 15 and 16 are ManifestacaoDestinatario. Codes 3 and 4 are
    /// not listed and fall into the default, so they also read as Normal. Their complement flag
    /// comes from GetFinalidadeNfNormalComplemento instead.
    /// </summary>
    internal static  Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf GetFinalidadeNf(byte tipoNF)
    {
        switch (tipoNF)
        {
            case 1:
            case 2:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Normal;
            }
            case 5:
            case 7:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Devolucao;
            }
            case 6:
            case 14:
            case 8:
            case 11:
            case 9:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Ajuste;
            }
            case 16:
            case 15:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.ManifestacaoDestinatario;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Normal;
            }
        }
    }
    /// <summary>
    /// Marks codes 3 and 4 as Complemento and every other code as Nenhum. Paired with
    /// GetFinalidadeNf, code 4 reads as Normal plus Complemento, which GetTipoNf turns back into 4
    /// for Entrada and 3 for Saida.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfNormalComplemento GetFinalidadeNfNormalComplemento(byte tipoNF) => ((tipoNF == 4) || (tipoNF == 3)) ? Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfNormalComplemento.Complemento : Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfNormalComplemento.Nenhum;
    /// <summary>
    /// Splits the Ajuste codes further: 8 and 11 are Complemento, 9 is Estorno, and every other
    /// code, 6 and 14 included, is Nenhum. The result is only consulted by GetTipoNf when the
    /// purpose is Ajuste.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento GetFinalidadeNfAjusteComplemento(byte tipoNF)
    {
        if ((tipoNF == 8) || (tipoNF == 11))
        {
            return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento.Complemento;
        }

        return (tipoNF == 9) ? Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento.Estorno : Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento.Nenhum;
    }
    /// <summary>
    /// Rebuilds the one-byte native code from the direction, purpose and two complement flags,
    /// inverting the getters above. The direction picks the branch, then the purpose and its own
    /// complement flag pick the value. An ajuste flag is ignored when the purpose is Normal, and
    /// the reverse also holds. Example: Entrada, Ajuste and Nenhum give 14. GetFinalidadeNf(14)
    /// then returns Ajuste and GetFinalidadeNfAjusteComplemento(14) returns Nenhum, so the code
    /// survives a round trip.
    /// </summary>
    internal static byte GetTipoNf(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoNf TipoNf, Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf FinalidadeNf, Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfNormalComplemento FinalidadeNfNormalComplemento, Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento FinalidadeNfAjusteComplemento)
    {
        switch (TipoNf)
        {
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoNf.Entrada:
            {
                switch (FinalidadeNf)
                {
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Normal:
                    {
                        // A Normal entry gives 4 when the normal complement flag is set, otherwise
                        // 1.
                        return (byte)((FinalidadeNfNormalComplemento == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfNormalComplemento.Complemento) ? 4 : 1);
                    }
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Devolucao:
                    {
                        return 7;
                    }
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Ajuste:
                    {
                        // Estorno is tested first and gives 9. After that, Complemento gives 11
                        // and anything else gives 14.
                        if (FinalidadeNfAjusteComplemento == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento.Estorno)
                        {
                            return 9;
                        }
                        else
                        {
                            return (byte)((FinalidadeNfAjusteComplemento == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento.Complemento) ? 11 : 14);
                        }
                    }
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.ManifestacaoDestinatario:
                    {
                        // Inside this case the comparison is true, so the result here is 15.
                        return (byte)((FinalidadeNf == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.ManifestacaoDestinatario) ? 15 : 1);
                    }
                    // A purpose outside the four named ones falls back to 1, the same value as a
                    // plain Normal entry.
                    default:
                    {
                        return 1;
                    }
                }
            }
            // Every direction other than Entrada takes this branch, so an out-of-range TipoNf is
            // encoded with the exit codes. Those are 2 or 3 for Normal, 5 for Devolucao, 6 or 8
            // for Ajuste, 16 for ManifestacaoDestinatario, and 2 as the fallback.
            default:
            {
                switch (FinalidadeNf)
                {
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Normal:
                    {
                        return (byte)((FinalidadeNfNormalComplemento == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfNormalComplemento.Complemento) ? 3 : 2);
                    }
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Devolucao:
                    {
                        return 5;
                    }
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.Ajuste:
                    {
                        // Only Complemento is tested on this side, so Estorno and Nenhum both give
                        // 6. GetFinalidadeNfAjusteComplemento(6) reads back Nenhum, so an Estorno
                        // flag on an exit note does not survive a round trip.
                        return (byte)((FinalidadeNfAjusteComplemento == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNfAjusteComplemento.Complemento) ? 8 : 6);
                    }
                    case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.ManifestacaoDestinatario:
                    {
                        return (byte)((FinalidadeNf == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoFinalidadeNf.ManifestacaoDestinatario) ? 16 : 2);
                    }
                    default:
                    {
                        return 2;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads the presence indicator stored as a signed byte. The values 48 to 53 map in order from
    /// NaoSeAplica to PresencialForaEstabelecimento, and 57 maps to Outros. Other values, such as
    /// 54 or zero, fall back to NaoSeAplica.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf GetIndicadorPresencaComprador(sbyte IndPres)
    {
        switch (IndPres)
        {
            case 48:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.NaoSeAplica;
            }
            case 49:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Presencial;
            }
            case 50:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Internet;
            }
            case 51:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Teleatendimento;
            }
            case 52:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.EntregaDomicilio;
            }
            case 53:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.PresencialForaEstabelecimento;
            }
            case 57:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Outros;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.NaoSeAplica;
            }
        }
    }
    /// <summary>
    /// Inverse of the sbyte overload above. The default label shares the NaoSeAplica body, so an
    /// unlisted enum value becomes 48. For the seven listed values the two overloads round-trip
    /// exactly.
    /// </summary>
    internal static  sbyte GetIndicadorPresencaComprador(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf IndicadorPresencaComprador)
    {
        switch (IndicadorPresencaComprador)
        {
            default:
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.NaoSeAplica:
            {
                return (sbyte)48;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Presencial:
            {
                return (sbyte)49;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Internet:
            {
                return (sbyte)50;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Teleatendimento:
            {
                return (sbyte)51;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.EntregaDomicilio:
            {
                return (sbyte)52;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.PresencialForaEstabelecimento:
            {
                return (sbyte)53;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorPresencaCompradorNf.Outros:
            {
                return (sbyte)57;
            }
        }
    }
    /// <summary>
    /// Only 49 means ConsumidorFinal; 48 and every other value read as Normal. The companion
    /// overload writes only 49 or 48, so a stored value other than those two comes back as 48 after
    /// a round trip.
    /// </summary>
    internal static  Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorConsumidorFinalNf GetIndicadorConsumidorFinal(sbyte IndConsumidorFinal) => (IndConsumidorFinal == 49) ? Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorConsumidorFinalNf.ConsumidorFinal : Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorConsumidorFinalNf.Normal;
    internal static  sbyte GetIndicadorConsumidorFinal(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorConsumidorFinalNf IndConsumidorFinal) => (sbyte)((IndConsumidorFinal == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorConsumidorFinalNf.ConsumidorFinal) ? 49 : 48);
    /// <summary>
    /// Maps the emission mode codes 1 to 7 in order onto Normal, Contingencia, SCAN, DPEC, FS_DA,
    /// SVCAN and SVCRS. Zero, negative and larger values are all treated as Normal.
    /// </summary>
    internal static  Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe GetTipoEmissaoNfe(sbyte cTipoEmissaoNfe)
    {
        switch (cTipoEmissaoNfe)
        {
            case 1:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.Normal;
            }
            case 2:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.Contingencia;
            }
            case 3:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.SCAN;
            }
            case 4:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.DPEC;
            }
            case 5:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.FS_DA;
            }
            case 6:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.SVCAN;
            }
            case 7:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.SVCRS;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEmissaoNfe.Normal;
            }
        }
    }
    /// <summary>
    /// Derives the status from the value cntj returns for the native record, called with two zero
    /// arguments. Several codes share a status: 2, 3, 10 and 11 all give Faturada, and 4 and 5 give
    /// Cancelada, so the native code cannot be recovered from the enum. Code 9, zero and anything
    /// above 11 give Indefinida.
    /// </summary>
    internal static unsafe Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe GetTipoStatusNfe(VALTANODadosFT_NF* dataCpp)
    {
        switch (cntj(dataCpp, 0L, 0L))
        {
            case 1:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Digitada;
            }
            case 2:
            case 3:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Faturada;
            }
            case 4:
            case 5:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Cancelada;
            }
            case 6:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Autorizada;
            }
            case 7:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Transferida;
            }
            case 8:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Inutilizada;
            }
            case 10:
            case 11:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Faturada;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoStatusNfe.Indefinida;
            }
        }
    }
    /// <summary>
    /// Value 0 is read as Sim and 1 as Nao, and any other value is also read as Sim. The reverse
    /// overload below writes 0 both for Sim and for any unlisted enum value, so the defaults agree
    /// in both directions.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf GetIndicadorIntermediador(__MIDL___MIDL_itf_DFSInteg_0000_0000_0009 IndicadorIntermediador)
    {
        switch (IndicadorIntermediador)
        {
            case (__MIDL___MIDL_itf_DFSInteg_0000_0000_0009)0:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf.Sim;
            }
            case (__MIDL___MIDL_itf_DFSInteg_0000_0000_0009)1:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf.Nao;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf.Sim;
            }
        }
    }
    /// <summary>
    /// Mirror of the overload above. Because both directions default to Sim and 0, a value outside
    /// Sim and Nao turns into Sim after one trip.
    /// </summary>
    internal static __MIDL___MIDL_itf_DFSInteg_0000_0000_0009 GetIndicadorIntermediador(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf IndicadorIntermediador)
    {
        switch (IndicadorIntermediador)
        {
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf.Sim:
            {
                return (__MIDL___MIDL_itf_DFSInteg_0000_0000_0009)0;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoIndicadorIntermediadorNf.Nao:
            {
                return (__MIDL___MIDL_itf_DFSInteg_0000_0000_0009)1;
            }
            default:
            {
                return (__MIDL___MIDL_itf_DFSInteg_0000_0000_0009)0;
            }
        }
    }
    /// <summary>
    /// Only movement 51, giving Pedido, and movement 75, giving LiberacaoManualEstoqueNf, are
    /// recognised. Every other module value, zero included, gives Nenhum.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoMovimentoOrigemLiberacaoEstoqueNf GetTipoMovimentoOrigemLiberacao(REG_WKDMC.MOVIMENTOS_DMC modulo)
    {
        switch (modulo)
        {
            case (REG_WKDMC.MOVIMENTOS_DMC)51:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoMovimentoOrigemLiberacaoEstoqueNf.Pedido;
            }
            case (REG_WKDMC.MOVIMENTOS_DMC)75:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoMovimentoOrigemLiberacaoEstoqueNf.LiberacaoManualEstoqueNf;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoMovimentoOrigemLiberacaoEstoqueNf.Nenhum;
            }
        }
    }
    /// <summary>
    /// Codes 0, 1 and 2 select the three TipoEstoqueLocalNf members in order. Any other value,
    /// negative ones included, is treated as PROPRIO_EM_NOSSO_PODER, the same as 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEstoqueLocalNf GetTipoEstoqueLocal(sbyte cTipoEstoque)
    {
        switch (cTipoEstoque)
        {
            case 0:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEstoqueLocalNf.PROPRIO_EM_NOSSO_PODER;
            }
            case 1:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEstoqueLocalNf.PROPRIO_EM_PODER_DE_TERCEIROS;
            }
            case 2:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEstoqueLocalNf.DE_TERCEIROS_EM_NOSSO_PODER;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoEstoqueLocalNf.PROPRIO_EM_NOSSO_PODER;
            }
        }
    }
    /// <summary>
    /// Writes 1 only for Propria and 0 for any other production type.
    /// </summary>
    internal static byte GetTipoProducaoEstoque(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoProducaoEstoqueNf tipoProducao) => (byte)((tipoProducao == Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoProducaoEstoqueNf.Propria) ? 1 : 0);
    /// <summary>
    /// Codes 0, 1 and 2 map to SemRateio, ValorSFD and ValorSFC; any other byte falls back to
    /// SemRateio.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf GetTipoRateio(byte ucTipoRateio)
    {
        switch (ucTipoRateio)
        {
            case 0:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.SemRateio;
            }
            case 1:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.ValorSFD;
            }
            case 2:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.ValorSFC;
            }
            default:
            {
                return Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.SemRateio;
            }
        }
    }
    /// <summary>
    /// Inverse of the byte overload. The three named members round-trip exactly, and any other enum
    /// value is written as 0, the same as SemRateio.
    /// </summary>
    internal static byte GetTipoRateio(Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf tipoRateio)
    {
        switch (tipoRateio)
        {
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.SemRateio:
            {
                return 0;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.ValorSFD:
            {
                return 1;
            }
            case Radar.API.Model.Comercial.Dados.NotaFiscal.Enums.TipoRateioNf.ValorSFC:
            {
                return 2;
            }
            default:
            {
                return 0;
            }
        }
    }
    /// <summary>
    /// Fills tributos.Pis from the block cneg returns for the item. A new model object is created
    /// only when cnel reports a value above zero for that block. Otherwise tributos.Pis keeps
    /// whatever it held before, which may be null, so callers cannot assume it is set.
    /// </summary>
    internal static unsafe void LoadPisTributos(VALTANODadosFT_NFItemProduto* dadosNFItemProduto, ref Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalItemTributos tributos)
    {
        VALTANODadosFT_NFItemProdServPisCofins* pisCOFINS = cneg(dadosNFItemProduto);
        if (cnel(pisCOFINS) > 0u)
        {
            tributos.Pis = new Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalItemTributoPisCofins();
            // The object just created is held in a local, and boym fills it from the native block
            // through that ref; boym decides which fields are set.
            Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalItemTributoPisCofins pis = tributos.Pis;
            boym(pisCOFINS, ref pis);
        }
    }
    /// <summary>
    /// Same steps as LoadPisTributos, but the block comes from cnef and the result goes into
    /// tributos.Cofins. Both methods use cnel for the presence test and boym for the fill, so a
    /// change to either routine affects both taxes.
    /// </summary>
    internal static unsafe void LoadCofinsTributos(VALTANODadosFT_NFItemProduto* dadosNFItemProduto, ref Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalItemTributos tributos)
    {
        VALTANODadosFT_NFItemProdServPisCofins* pisCOFINS = cnef(dadosNFItemProduto);
        if (cnel(pisCOFINS) > 0u)
        {
            tributos.Cofins = new Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalItemTributoPisCofins();
            Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalItemTributoPisCofins cofins = tributos.Cofins;
            boym(pisCOFINS, ref cofins);
        }
    }
    /// <summary>
    /// These two also forward a cast pointer: dfa is viewed as a 16-byte opaque block for bpbo, and
    /// the 8-byte block is viewed as ATL.bt for cmhg, the same view CopyWkString uses.
    /// </summary>
    internal static unsafe void ReleaseNativeHandle74(NativeLayouts.dfa* h) => bpbo((NativeLayouts.OpaqueBlock16Bytes31*)h);
    internal static unsafe void ReleaseNativeHandle75(NativeLayouts.OpaqueBlock8Bytes78* h) => cmhg((ATL.bt*)h);

    //
    // Conversões de Dados entre C# e C++
    //

    internal static unsafe void DataConvert(VALTANODadosFT_NF* dataCpp, ref Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalModel data) => bozl(dataCpp, ref data);
    /// <summary>
    /// The DataConvert overloads pick their direction by argument order. A native record followed
    /// by a ref model fills the model through bozl, which may also replace it because it is passed
    /// by ref. A model followed by a native pointer writes into the native record through boxz. A
    /// filter followed by a native filter pointer writes the filter through another bozl overload.
    /// </summary>
    internal static unsafe void DataConvert(Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalModel data, VALTANODadosFT_NF* dataCpp) => boxz(data, dataCpp);
    internal static unsafe void DataConvert(Radar.API.Model.Comercial.Dados.NotaFiscal.NotaFiscalFiltro filtro, VALTANODadosFT_NFFiltro* dadosFiltro) => bozl(filtro, dadosFiltro);
    /// <summary>
    /// Wrappers 76 and 77 view their record types as the dfr and dfo layouts. Wrapper 79 below
    /// hands a dfo pointer to the same bpvg routine without a cast, so 77 and 79 end in the same
    /// call.
    /// </summary>
    internal static unsafe void ReleaseNativeHandle76(NativeRecord095* h) => bpvp((NativeLayouts.dfr*)h);
    internal static unsafe void ReleaseNativeHandle77(NativeRecord085* h) => bpvg((NativeLayouts.dfo*)h);
    internal static unsafe void ReleaseNativeHandle78(dfg* h) => bpwr((NativeLayouts.dgg*)h);
    /// <summary>
    /// Reinterprets the block's address as a uint pointer without reading or copying anything.
    /// Reads through the result see the block's first bytes as unsigned 32-bit values.
    /// </summary>
    internal static unsafe uint* AsUintPointer(NativeLayouts.dfb* _Tuple) => (uint*)(_Tuple);
    /// <summary>
    /// Writes _Ptr into the first pointer-sized slot of h and returns h. LoadFiltroPointer reads
    /// that same slot, so a load after a store returns the stored filter pointer. h must point at
    /// memory at least one pointer wide.
    /// </summary>
    internal static unsafe NativeLayouts.dfh* StoreFiltroPointer(NativeLayouts.dfh* h, VALTANODadosFT_NFFiltro* _Ptr)
    {
        *(VALTANODadosFT_NFFiltro**)h = _Ptr;
        return h;
    }
    internal static unsafe void ReleaseNativeHandle79(NativeLayouts.dfo* h) => bpvg(h);
    /// <summary>
    /// Returns whatever filter pointer sits in the first slot of h. Before any StoreFiltroPointer
    /// call, that is whatever the block already contained.
    /// </summary>
    internal static unsafe VALTANODadosFT_NFFiltro* LoadFiltroPointer(NativeLayouts.dfh* h) => *(VALTANODadosFT_NFFiltro**)h;
    /// <summary>
    /// Compares the pointers stored in the first slot of each block, not the addresses of the
    /// blocks themselves. Two distinct blocks holding the same pointer therefore count as equal,
    /// and the result is false.
    /// </summary>
    internal static unsafe bool PointerNotEquals(NativeLayouts.LayoutBlock8Slot56* h, NativeLayouts.LayoutBlock8Slot56* _Right) => *(void**)h != *(void**)_Right;
    
}
