/*
 * Groups dozens of small static unsafe helpers on Module1 that come in three recurring shapes,
 * each tied to its own pointer types and callees. The ReleaseBlock methods read the first eight
 * bytes at a pointer as a 64-bit integer and hand it to a per-method routine only when it is
 * nonzero, so a zeroed slot produces no call. The EnsureCapacity methods ask a per-method routine
 * for a limit and call a parameterless routine when the requested count is larger. They then pass
 * the pointer and the count to a third routine, on either path, provided that parameterless call
 * returns. The ViewAs methods retype one pointer as another with no copy, so the result aliases
 * the caller's memory. None of the helpers keeps state of its own; everything flows through the
 * arguments and the routines they call.
 */
using NativeStandardLibrary;

internal partial class Module1
{
    /// <summary>
    /// Reads the first eight bytes at ptr as a 64-bit value and passes it to wnr only when it is
    /// nonzero; ptr must point at readable memory at least eight bytes long.
    /// </summary>
    internal static unsafe void ReleaseBlock01(dde* ptr)
    {
        // The long that is read becomes a ulong in the default unchecked context, so a stored -1
        // becomes 18446744073709551615 instead of failing, and that value still passes the zero
        // test below.
        ulong block = (ulong)(*(long*)ptr);
        // Zero is the only value skipped, so a slot that was never filled in, or was zeroed,
        // produces no call.
        if (block != 0ul)
        {
            // Nothing in this method writes to ptr, so a second call with the field unchanged
            // passes the same value to wnr again.
            wnr(block);
        }
    }

    /// <summary>
    /// Checks the requested count against the limit adeq reports for ptr, calls adeo when the
    /// request is larger, then passes ptr and the count to adep.
    /// </summary>
    internal static unsafe void EnsureCapacity01(ami* ptr, ulong _Newcapacity)
    {
        // The test is strict and unsigned: with a limit of 64, a request of 64 skips adeo and a
        // request of 65 triggers it; a request of 0 never does.
        if (_Newcapacity > adeq(ptr))
        {
            // adeo takes no arguments, so it sees neither ptr nor the requested count.
            adeo();
        }
        // Runs on both paths, after adeo whenever that call returns, so the count reaches adep
        // even when it exceeds the limit adeq reported.
        adep(ptr, _Newcapacity);
    }

    /// <summary>
    /// Returns the same address retyped as cbb*, with no copy; writes through the result change the
    /// Opaque24Byte97 value the caller passed, and a null ptr comes back null.
    /// </summary>
    internal static unsafe cbb* ViewAs01(Opaque24Byte97* ptr)
    {
        return (cbb*)ptr;
    }

    /// <summary>
    /// Same shape as ReleaseBlock01, with wnu as the routine: the first eight bytes at ptr decide
    /// whether wnu is called.
    /// </summary>
    internal static unsafe void ReleaseBlock02(ddg* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        // A field holding 16 reaches wnu; only a field whose 64 bits are all clear is skipped.
        if (block != 0ul)
        {
            wnu(block);
        }
    }

    /// <summary>
    /// Queries adet for the limit once per call, before branching, so the comparison uses the value
    /// as it stands on entry.
    /// </summary>
    internal static unsafe void EnsureCapacity02(NativeBlock40* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adet(ptr))
        {
            ader();
        }
        // ades receives the count unchanged; nothing here clamps it to the limit adet returned.
        ades(ptr, _Newcapacity);
    }

    /// <summary>
    /// Pure pointer retype to cbc*; the result stays usable only while the memory behind ptr stays
    /// alive, and pinned if it is managed.
    /// </summary>
    internal static unsafe cbc* ViewAs02(Opaque24Byte84* ptr)
    {
        return (cbc*)ptr;
    }

    /// <summary>
    /// Reads only the first eight bytes of the ddi value; any bytes after them are neither read nor
    /// changed.
    /// </summary>
    internal static unsafe void ReleaseBlock03(ddi* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // wnx receives the raw 64-bit pattern as a ulong, and it is never zero here.
            wnx(block);
        }
    }

    /// <summary>
    /// With adew reporting 10, requests of 0 through 10 go straight to adev, and requests of 11 or
    /// more call adeu first.
    /// </summary>
    internal static unsafe void EnsureCapacity03(NativeBlock27* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adew(ptr))
        {
            adeu();
        }
        adev(ptr, _Newcapacity);
    }

    /// <summary>
    /// Both pointers name one address, so a value read through the cbd* reflects the latest writes
    /// made through the Opaque24Byte72*.
    /// </summary>
    internal static unsafe cbd* ViewAs03(Opaque24Byte72* ptr)
    {
        return (cbd*)ptr;
    }

    /// <summary>
    /// Checks the first eight bytes at ptr and hands them to woa only when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock04(ddk* ptr)
    {
        // Dereferencing through long* ignores the declared type ddk, so whatever ddk stores at
        // offset zero is what gets tested.
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            woa(block);
        }
    }

    /// <summary>
    /// Calls adex only when the request exceeds adez(ptr); adey runs afterwards in either case.
    /// </summary>
    internal static unsafe void EnsureCapacity04(NativeBlock15* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adez(ptr))
        {
            // Because adex gets no arguments, the request size is not passed to it.
            adex();
        }
        // The count is passed on as given, so ulong.MaxValue reaches adey unchanged once adex
        // returns.
        adey(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retypes to cbe* without touching the pointee.
    /// </summary>
    internal static unsafe cbe* ViewAs04(Opaque24Byte53* ptr)
    {
        return (cbe*)ptr;
    }

    /// <summary>
    /// Tests the first eight bytes at ptr against zero and passes them to wod when they are set.
    /// </summary>
    internal static unsafe void ReleaseBlock05(ddm* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        // Comparing the ulong with 0ul gives the same result as comparing the raw long with 0, so
        // the sign plays no part.
        if (block != 0ul)
        {
            wod(block);
        }
    }

    /// <summary>
    /// Compares against adfc(ptr), may call adfa, and ends with adfb(ptr, _Newcapacity) once adfa
    /// returns.
    /// </summary>
    internal static unsafe void EnsureCapacity05(anw* ptr, ulong _Newcapacity)
    {
        // A limit of ulong.MaxValue can never be exceeded, so adfa is then never called.
        if (_Newcapacity > adfc(ptr))
        {
            adfa();
        }
        adfb(ptr, _Newcapacity);
    }

    /// <summary>
    /// Returns ptr retyped as cbf*; OpaqueRecord02 and cbf share the address, not a copy.
    /// </summary>
    internal static unsafe cbf* ViewAs05(OpaqueRecord02* ptr)
    {
        return (cbf*)ptr;
    }

    /// <summary>
    /// Passes the nonzero value in the first eight bytes of the Blob8Part11 to wog.
    /// </summary>
    internal static unsafe void ReleaseBlock06(Blob8Part11* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        // A field of 1 reaches wog; a field of 0 ends the method with no call.
        if (block != 0ul)
        {
            wog(block);
        }
    }

    /// <summary>
    /// Follows the same check-then-apply order: adff supplies the limit, adfd runs when the request
    /// is larger, and adfe runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity06(NativeBlock71* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adff(ptr))
        {
            adfd();
        }
        // Placed after the branch rather than in an else, so adfe sees every request, large or
        // small.
        adfe(ptr, _Newcapacity);
    }

    /// <summary>
    /// No conversion happens; the bits at ptr are simply read as cbg from now on.
    /// </summary>
    internal static unsafe cbg* ViewAs06(OpaqueRecord93* ptr)
    {
        return (cbg*)ptr;
    }

    /// <summary>
    /// Passes the nonzero first eight bytes of the Blob8Part88 to woj.
    /// </summary>
    internal static unsafe void ReleaseBlock07(Blob8Part88* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // The argument is the ulong copy taken above, so woj gets the value as it was when it
            // was read.
            woj(block);
        }
    }

    /// <summary>
    /// adfi supplies the limit, adfg runs when the request is larger, and adfh always gets the
    /// final call.
    /// </summary>
    internal static unsafe void EnsureCapacity07(aog* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adfi(ptr))
        {
            // With a limit of 32 and a request of 33, adfg runs once and then adfh receives 33.
            adfg();
        }
        adfh(ptr, _Newcapacity);
    }

    /// <summary>
    /// Pointer retype to cbh*; a null pointer in gives a null pointer out.
    /// </summary>
    internal static unsafe cbh* ViewAs07(OpaqueRecord07* ptr)
    {
        return (cbh*)ptr;
    }

    /// <summary>
    /// Sends the first eight bytes at ptr to wom unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock08(Blob8Part16* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // Called at most once per invocation.
            wom(block);
        }
    }

    /// <summary>
    /// A request equal to adfl(ptr) is not larger, so adfj is skipped and adfk runs directly.
    /// </summary>
    internal static unsafe void EnsureCapacity08(NativeBlock76* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adfl(ptr))
        {
            // Only entered for strictly larger requests.
            adfj();
        }
        adfk(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retypes the OpaqueRecord05 pointer as NativeHandle1* over the same memory.
    /// </summary>
    internal static unsafe NativeHandle1* ViewAs08(OpaqueRecord05* ptr)
    {
        return (NativeHandle1*)ptr;
    }

    /// <summary>
    /// Reads the leading 64 bits of the Blob8Part14 and passes them to wop when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock09(Blob8Part14* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // A negative stored value such as -2 arrives here as 18446744073709551614.
            wop(block);
        }
    }

    /// <summary>
    /// adfo reports the limit; the comparison is unsigned, so a large request never wraps around to
    /// a small one in this test.
    /// </summary>
    internal static unsafe void EnsureCapacity09(NativeBlock74* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adfo(ptr))
        {
            adfm();
        }
        // adfn runs on both paths.
        adfn(ptr, _Newcapacity);
    }

    /// <summary>
    /// Aliasing cast: the NativeHandle2* and the OpaqueRecord08* refer to one object.
    /// </summary>
    internal static unsafe NativeHandle2* ViewAs09(OpaqueRecord08* ptr)
    {
        return (NativeHandle2*)ptr;
    }

    /// <summary>
    /// Checks the first eight bytes at ptr and forwards them to wos when they hold anything but
    /// zero.
    /// </summary>
    internal static unsafe void ReleaseBlock10(Blob8Part17* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wos(block);
        }
    }

    /// <summary>
    /// Compares against adfr(ptr), calls adfp if the limit is exceeded, then hands ptr and the
    /// count to adfq.
    /// </summary>
    internal static unsafe void EnsureCapacity10(NativeBlock77* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adfr(ptr))
        {
            // With adfr returning 0, any request of 1 or more calls adfp.
            adfp();
        }
        adfq(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype only; keeping the target alive and pinned is up to the caller.
    /// </summary>
    internal static unsafe NativeHandle3* ViewAs10(OpaqueRecord10* ptr)
    {
        return (NativeHandle3*)ptr;
    }

    /// <summary>
    /// Gives wov the nonzero leading eight bytes of the Blob8Part19.
    /// </summary>
    internal static unsafe void ReleaseBlock11(Blob8Part19* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // Skipped entirely when the field is zero, so zero is how an empty slot shows here.
            wov(block);
        }
    }

    /// <summary>
    /// adfu supplies the limit, adfs runs when the request is larger, and adft makes the final
    /// call.
    /// </summary>
    internal static unsafe void EnsureCapacity11(NativeBlock79* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adfu(ptr))
        {
            adfs();
        }
        // Receives the original request even when adfs was called.
        adft(ptr, _Newcapacity);
    }

    /// <summary>
    /// Returns a NativeHandle4* over the OpaqueRecord11 memory, with no copy.
    /// </summary>
    internal static unsafe NativeHandle4* ViewAs11(OpaqueRecord11* ptr)
    {
        return (NativeHandle4*)ptr;
    }

    /// <summary>
    /// Forwards the first eight bytes at ptr to woy unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock12(Blob8Part20* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            woy(block);
        }
    }

    internal static unsafe void EnsureCapacity12(NativeBlock80* ptr, ulong _Newcapacity)
    {
        // A request of 5 against a limit of 4 enters the branch; a request of 4 against 4 does
        // not.
        if (_Newcapacity > adfx(ptr))
        {
            adfv();
        }
        // adfw runs after the branch whichever way it went.
        adfw(ptr, _Newcapacity);
    }

    /// <summary>
    /// Same address, new type NativeHandle5*.
    /// </summary>
    internal static unsafe NativeHandle5* ViewAs12(OpaqueRecord09* ptr)
    {
        return (NativeHandle5*)ptr;
    }

    /// <summary>
    /// The leading 64 bits of the Blob8Part18 go to wpb when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock13(Blob8Part18* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // Only reached for a nonzero block.
            wpb(block);
        }
    }

    /// <summary>
    /// adga gives the limit, adfy runs on a larger request, and adfz is always called last.
    /// </summary>
    internal static unsafe void EnsureCapacity13(NativeBlock78* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adga(ptr))
        {
            adfy();
        }
        adfz(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retypes OpaqueRecord55* to NativeHandle6*.
    /// </summary>
    internal static unsafe NativeHandle6* ViewAs13(OpaqueRecord55* ptr)
    {
        return (NativeHandle6*)ptr;
    }

    /// <summary>
    /// Reads offset zero of the Blob8Part64 as 64 bits and passes a nonzero value to wpe.
    /// </summary>
    internal static unsafe void ReleaseBlock14(Blob8Part64* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpe(block);
        }
    }

    /// <summary>
    /// adgd supplies the limit, adgb runs when it is exceeded, and adgc makes the final call; adgb
    /// runs before adgc sees the request.
    /// </summary>
    internal static unsafe void EnsureCapacity14(NativeBlock124* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgd(ptr))
        {
            adgb();
        }
        adgc(ptr, _Newcapacity);
    }

    /// <summary>
    /// Pointer retype from Opaque24Byte54* to NativeHandle7*, sharing the memory.
    /// </summary>
    internal static unsafe NativeHandle7* ViewAs14(Opaque24Byte54* ptr)
    {
        return (NativeHandle7*)ptr;
    }

    /// <summary>
    /// Tests the first eight bytes of the deg value and hands a nonzero value to wph.
    /// </summary>
    internal static unsafe void ReleaseBlock15(deg* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wph(block);
        }
    }

    /// <summary>
    /// Checks the request against adgg(ptr); adge runs on a larger request, and adgf runs in every
    /// case.
    /// </summary>
    internal static unsafe void EnsureCapacity15(aqf* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgg(ptr))
        {
            // A request of 0 can never reach this call.
            adge();
        }
        adgf(ptr, _Newcapacity);
    }

    /// <summary>
    /// Reads through the NativeHandle8* see the OpaqueRecord16 bytes directly.
    /// </summary>
    internal static unsafe NativeHandle8* ViewAs15(OpaqueRecord16* ptr)
    {
        return (NativeHandle8*)ptr;
    }

    /// <summary>
    /// Sends a nonzero leading 64-bit value of the Blob8Part25 to wpk.
    /// </summary>
    internal static unsafe void ReleaseBlock16(Blob8Part25* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpk(block);
        }
    }

    /// <summary>
    /// adgj supplies the limit, adgh runs when it is exceeded, and adgi runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity16(NativeBlock85* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgj(ptr))
        {
            adgh();
        }
        // Runs after adgh returns, or at once when the limit was not exceeded.
        adgi(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle9* over the same Opaque24Byte95 memory.
    /// </summary>
    internal static unsafe NativeHandle9* ViewAs16(Opaque24Byte95* ptr)
    {
        return (NativeHandle9*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dek value go to wpn when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock17(dek* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpn(block);
        }
    }

    /// <summary>
    /// adgm supplies the limit; with a limit of 1000, a request of 1001 calls adgk before adgl.
    /// </summary>
    internal static unsafe void EnsureCapacity17(NativeBlock38* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgm(ptr))
        {
            adgk();
        }
        adgl(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle10*; no bytes are moved.
    /// </summary>
    internal static unsafe NativeHandle10* ViewAs17(Opaque24Byte98* ptr)
    {
        return (NativeHandle10*)ptr;
    }

    /// <summary>
    /// Checks the first eight bytes of the dem value and passes them to wpq when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock18(dem* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpq(block);
        }
    }

    /// <summary>
    /// adgp reports the limit, adgn runs when it is exceeded, and adgo always follows.
    /// </summary>
    internal static unsafe void EnsureCapacity18(NativeBlock41* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgp(ptr))
        {
            adgn();
        }
        adgo(ptr, _Newcapacity);
    }

    /// <summary>
    /// Same-address cast to NativeHandle11*.
    /// </summary>
    internal static unsafe NativeHandle11* ViewAs18(Opaque24Byte99* ptr)
    {
        return (NativeHandle11*)ptr;
    }

    /// <summary>
    /// The leading eight bytes of the deo value are handed to wpt unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock19(deo* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpt(block);
        }
    }

    /// <summary>
    /// A request strictly larger than adgs(ptr) triggers adgq; adgr is called either way.
    /// </summary>
    internal static unsafe void EnsureCapacity19(NativeBlock42* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgs(ptr))
        {
            adgq();
        }
        adgr(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle12* view over the OpaqueRecord28 memory.
    /// </summary>
    internal static unsafe NativeHandle12* ViewAs19(OpaqueRecord28* ptr)
    {
        return (NativeHandle12*)ptr;
    }

    /// <summary>
    /// Passes the nonzero first eight bytes of the Blob8Part37 to wpw.
    /// </summary>
    internal static unsafe void ReleaseBlock20(Blob8Part37* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpw(block);
        }
    }

    /// <summary>
    /// adgv supplies the limit, adgt handles a larger request, and adgu makes the final call.
    /// </summary>
    internal static unsafe void EnsureCapacity20(NativeBlock97* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgv(ptr))
        {
            adgt();
        }
        adgu(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle13*.
    /// </summary>
    internal static unsafe NativeHandle13* ViewAs20(OpaqueRecord19* ptr)
    {
        return (NativeHandle13*)ptr;
    }

    /// <summary>
    /// The leading 64 bits of the Blob8Part28 go to wpz when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock21(Blob8Part28* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wpz(block);
        }
    }

    /// <summary>
    /// adgy gives the limit; a request above it calls adgw first, then adgx gets ptr and the
    /// request.
    /// </summary>
    internal static unsafe void EnsureCapacity21(NativeBlock88* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adgy(ptr))
        {
            adgw();
        }
        adgx(ptr, _Newcapacity);
    }

    /// <summary>
    /// Same address retyped as NativeHandle14*.
    /// </summary>
    internal static unsafe NativeHandle14* ViewAs21(OpaqueRecord18* ptr)
    {
        return (NativeHandle14*)ptr;
    }

    /// <summary>
    /// Forwards a nonzero first eight bytes of the Blob8Part27 to wqc.
    /// </summary>
    internal static unsafe void ReleaseBlock22(Blob8Part27* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqc(block);
        }
    }

    /// <summary>
    /// adhb supplies the limit, adgz runs when it is exceeded, and adha runs last; a request equal
    /// to the limit skips adgz.
    /// </summary>
    internal static unsafe void EnsureCapacity22(NativeBlock87* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhb(ptr))
        {
            adgz();
        }
        adha(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle15* over the OpaqueRecord66 memory.
    /// </summary>
    internal static unsafe NativeHandle15* ViewAs22(OpaqueRecord66* ptr)
    {
        return (NativeHandle15*)ptr;
    }

    /// <summary>
    /// Passes the nonzero leading value of the Blob8Part75 to wqf.
    /// </summary>
    internal static unsafe void ReleaseBlock23(Blob8Part75* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqf(block);
        }
    }

    /// <summary>
    /// Compares the request with adhe(ptr); adhc runs when it is exceeded, and adhd runs in every
    /// case.
    /// </summary>
    internal static unsafe void EnsureCapacity23(auo* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhe(ptr))
        {
            adhc();
        }
        adhd(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle16*; the pointee is untouched.
    /// </summary>
    internal static unsafe NativeHandle16* ViewAs23(OpaqueRecord44* ptr)
    {
        return (NativeHandle16*)ptr;
    }

    /// <summary>
    /// The leading eight bytes of the Blob8Part53 go to wqi when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock24(Blob8Part53* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqi(block);
        }
    }

    /// <summary>
    /// adhh supplies the limit, adhf runs when it is exceeded, and adhg runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity24(NativeBlock113* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhh(ptr))
        {
            adhf();
        }
        adhg(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle17* view of the OpaqueRecord45.
    /// </summary>
    internal static unsafe NativeHandle17* ViewAs24(OpaqueRecord45* ptr)
    {
        return (NativeHandle17*)ptr;
    }

    /// <summary>
    /// wql receives the nonzero first eight bytes of the Blob8Part54.
    /// </summary>
    internal static unsafe void ReleaseBlock25(Blob8Part54* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wql(block);
        }
    }

    /// <summary>
    /// With adhk returning 8, a request of 9 calls adhi and then adhj with 9.
    /// </summary>
    internal static unsafe void EnsureCapacity25(NativeBlock114* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhk(ptr))
        {
            adhi();
        }
        adhj(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle18*.
    /// </summary>
    internal static unsafe NativeHandle18* ViewAs25(Opaque24Byte107* ptr)
    {
        return (NativeHandle18*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dfc value go to wqo when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock26(dfc* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqo(block);
        }
    }

    /// <summary>
    /// adhn supplies the limit, adhl runs when it is exceeded, and adhm runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity26(NativeBlock50* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhn(ptr))
        {
            adhl();
        }
        adhm(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle19* over the Opaque24Byte116 memory.
    /// </summary>
    internal static unsafe NativeHandle19* ViewAs26(Opaque24Byte116* ptr)
    {
        return (NativeHandle19*)ptr;
    }

    /// <summary>
    /// Passes the nonzero leading value of the dfe to wqr.
    /// </summary>
    internal static unsafe void ReleaseBlock27(dfe* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqr(block);
        }
    }

    /// <summary>
    /// adhq supplies the limit, adho handles a larger request, and adhp makes the final call.
    /// </summary>
    internal static unsafe void EnsureCapacity27(NativeBlock59* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhq(ptr))
        {
            adho();
        }
        adhp(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle20*.
    /// </summary>
    internal static unsafe NativeHandle20* ViewAs27(Opaque24Byte115* ptr)
    {
        return (NativeHandle20*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dfg value reach wqu only when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock28(dfg* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqu(block);
        }
    }

    /// <summary>
    /// adht supplies the limit, adhr runs when it is exceeded, and adhs runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity28(NativeBlock58* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adht(ptr))
        {
            adhr();
        }
        adhs(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle21* over the same Opaque24Byte83.
    /// </summary>
    internal static unsafe NativeHandle21* ViewAs28(Opaque24Byte83* ptr)
    {
        return (NativeHandle21*)ptr;
    }

    /// <summary>
    /// wqx gets the leading value of the dfi when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock29(dfi* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wqx(block);
        }
    }

    /// <summary>
    /// Compares against adhw(ptr); adhu runs when it is exceeded, and adhv runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity29(NativeBlock26* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhw(ptr))
        {
            adhu();
        }
        adhv(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle22*.
    /// </summary>
    internal static unsafe NativeHandle22* ViewAs29(OpaqueRecord13* ptr)
    {
        return (NativeHandle22*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the Blob8Part22 go to wra.
    /// </summary>
    internal static unsafe void ReleaseBlock30(Blob8Part22* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wra(block);
        }
    }

    /// <summary>
    /// adhz supplies the limit, adhx runs when it is exceeded, and adhy runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity30(NativeBlock82* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adhz(ptr))
        {
            adhx();
        }
        adhy(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle23* view of the OpaqueRecord14 memory.
    /// </summary>
    internal static unsafe NativeHandle23* ViewAs30(OpaqueRecord14* ptr)
    {
        return (NativeHandle23*)ptr;
    }

    /// <summary>
    /// wrd receives the leading value of the Blob8Part23 unless it is zero.
    /// </summary>
    internal static unsafe void ReleaseBlock31(Blob8Part23* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrd(block);
        }
    }

    /// <summary>
    /// adic supplies the limit, adia runs when it is exceeded, and adib runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity31(NativeBlock83* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adic(ptr))
        {
            adia();
        }
        adib(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to chy* over the Opaque24Byte01 memory.
    /// </summary>
    internal static unsafe chy* ViewAs31(Opaque24Byte01* ptr)
    {
        return (chy*)ptr;
    }

    /// <summary>
    /// Passes the nonzero leading value of the dfo to xia; this ReleaseBlock is followed directly
    /// by its ViewAs, so from here the EnsureCapacity numbers run one below the ReleaseBlock
    /// numbers.
    /// </summary>
    internal static unsafe void ReleaseBlock32(dfo* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            xia(block);
        }
    }

    /// <summary>
    /// Retype to NativeHandle24*.
    /// </summary>
    internal static unsafe NativeHandle24* ViewAs32(Opaque24Byte91* ptr)
    {
        return (NativeHandle24*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dfq value go to wrg when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock33(dfq* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrg(block);
        }
    }

    /// <summary>
    /// adif supplies the limit, adid runs when it is exceeded, and adie runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity32(NativeBlock34* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adif(ptr))
        {
            adid();
        }
        adie(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle25* over the OpaqueRecord98 memory.
    /// </summary>
    internal static unsafe NativeHandle25* ViewAs33(OpaqueRecord98* ptr)
    {
        return (NativeHandle25*)ptr;
    }

    /// <summary>
    /// The nonzero leading value of the Blob8Part93 goes to wrj.
    /// </summary>
    internal static unsafe void ReleaseBlock34(Blob8Part93* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrj(block);
        }
    }

    /// <summary>
    /// Compares with adii(ptr); adig runs when it is exceeded, and adih runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity33(axz* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adii(ptr))
        {
            adig();
        }
        adih(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle26*.
    /// </summary>
    internal static unsafe NativeHandle26* ViewAs34(Opaque24Byte70* ptr)
    {
        return (NativeHandle26*)ptr;
    }

    /// <summary>
    /// The leading eight bytes of the dfu value reach wrm when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock35(dfu* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrm(block);
        }
    }

    /// <summary>
    /// adil supplies the limit, adij runs when it is exceeded, and adik runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity34(NativeBlock13* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adil(ptr))
        {
            adij();
        }
        adik(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle27* view of the OpaqueRecord15.
    /// </summary>
    internal static unsafe NativeHandle27* ViewAs35(OpaqueRecord15* ptr)
    {
        return (NativeHandle27*)ptr;
    }

    /// <summary>
    /// wrp receives the nonzero first eight bytes of the Blob8Part24.
    /// </summary>
    internal static unsafe void ReleaseBlock36(Blob8Part24* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrp(block);
        }
    }

    /// <summary>
    /// adio supplies the limit; a request of 2 against a limit of 1 calls adim, then adin gets 2.
    /// </summary>
    internal static unsafe void EnsureCapacity35(NativeBlock84* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adio(ptr))
        {
            adim();
        }
        adin(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle28*.
    /// </summary>
    internal static unsafe NativeHandle28* ViewAs36(OpaqueRecord81* ptr)
    {
        return (NativeHandle28*)ptr;
    }

    /// <summary>
    /// The nonzero leading value of the Blob8Part87 goes to wrs.
    /// </summary>
    internal static unsafe void ReleaseBlock37(Blob8Part87* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrs(block);
        }
    }

    /// <summary>
    /// adir supplies the limit, adip runs when it is exceeded, and adiq runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity36(ayi* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adir(ptr))
        {
            adip();
        }
        adiq(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle29* over the Opaque24Byte100 memory.
    /// </summary>
    internal static unsafe NativeHandle29* ViewAs37(Opaque24Byte100* ptr)
    {
        return (NativeHandle29*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dga value go to wrv when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock38(dga* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wrv(block);
        }
    }

    /// <summary>
    /// adiu supplies the limit, adis runs when it is exceeded, and adit runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity37(NativeBlock43* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adiu(ptr))
        {
            adis();
        }
        adit(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle30*.
    /// </summary>
    internal static unsafe NativeHandle30* ViewAs38(Opaque24Byte73* ptr)
    {
        return (NativeHandle30*)ptr;
    }

    /// <summary>
    /// wry gets the leading value of the dgc unless it is zero.
    /// </summary>
    internal static unsafe void ReleaseBlock39(dgc* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wry(block);
        }
    }

    /// <summary>
    /// Compares with adix(ptr); adiv runs when it is exceeded, and adiw runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity38(NativeBlock16* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adix(ptr))
        {
            adiv();
        }
        adiw(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle31* view of the OpaqueRecord71.
    /// </summary>
    internal static unsafe NativeHandle31* ViewAs39(OpaqueRecord71* ptr)
    {
        return (NativeHandle31*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the Blob8Part80 go to wsb.
    /// </summary>
    internal static unsafe void ReleaseBlock40(Blob8Part80* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsb(block);
        }
    }

    /// <summary>
    /// adja supplies the limit, adiy runs when it is exceeded, and adiz runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity39(azu* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adja(ptr))
        {
            adiy();
        }
        adiz(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle32*.
    /// </summary>
    internal static unsafe NativeHandle32* ViewAs40(Opaque24Byte114* ptr)
    {
        return (NativeHandle32*)ptr;
    }

    /// <summary>
    /// The leading value of the dgg reaches wse when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock41(dgg* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wse(block);
        }
    }

    /// <summary>
    /// adjd supplies the limit, adjb runs when it is exceeded, and adjc runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity40(NativeBlock57* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjd(ptr))
        {
            adjb();
        }
        adjc(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle33* over the Opaque24Byte118 memory.
    /// </summary>
    internal static unsafe NativeHandle33* ViewAs41(Opaque24Byte118* ptr)
    {
        return (NativeHandle33*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the Blob8Part01 go to wsh.
    /// </summary>
    internal static unsafe void ReleaseBlock42(Blob8Part01* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsh(block);
        }
    }

    /// <summary>
    /// adjg supplies the limit, adje runs when it is exceeded, and adjf runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity41(NativeBlock61* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjg(ptr))
        {
            adje();
        }
        adjf(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to bym* over the OpaqueRecord77 memory.
    /// </summary>
    internal static unsafe bym* ViewAs42(OpaqueRecord77* ptr)
    {
        return (bym*)ptr;
    }

    /// <summary>
    /// wsk receives the leading value of the Blob8Part83 unless it is zero.
    /// </summary>
    internal static unsafe void ReleaseBlock43(Blob8Part83* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsk(block);
        }
    }

    /// <summary>
    /// Compares with adjj(ptr); adjh runs when it is exceeded, and adji runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity42(bal* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjj(ptr))
        {
            adjh();
        }
        adji(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle34* view of the OpaqueRecord43.
    /// </summary>
    internal static unsafe NativeHandle34* ViewAs43(OpaqueRecord43* ptr)
    {
        return (NativeHandle34*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the Blob8Part52 go to wsm.
    /// </summary>
    internal static unsafe void ReleaseBlock44(Blob8Part52* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsm(block);
        }
    }

    /// <summary>
    /// adjm supplies the limit, adjk runs when it is exceeded, and adjl runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity43(NativeBlock112* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjm(ptr))
        {
            adjk();
        }
        adjl(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle35*.
    /// </summary>
    internal static unsafe NativeHandle35* ViewAs44(Opaque24Byte67* ptr)
    {
        return (NativeHandle35*)ptr;
    }

    /// <summary>
    /// The leading value of the dgo reaches wsp when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock45(dgo* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsp(block);
        }
    }

    /// <summary>
    /// adjp supplies the limit, adjn runs when it is exceeded, and adjo runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity44(NativeBlock10* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjp(ptr))
        {
            adjn();
        }
        adjo(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle36* over the Opaque24Byte110 memory.
    /// </summary>
    internal static unsafe NativeHandle36* ViewAs45(Opaque24Byte110* ptr)
    {
        return (NativeHandle36*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dgq value go to wss unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock46(dgq* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wss(block);
        }
    }

    /// <summary>
    /// adjs supplies the limit; at a limit of 16, a request of 16 goes straight to adjr, and a
    /// request of 17 calls adjq first.
    /// </summary>
    internal static unsafe void EnsureCapacity45(NativeBlock53* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjs(ptr))
        {
            adjq();
        }
        adjr(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle37*.
    /// </summary>
    internal static unsafe NativeHandle37* ViewAs46(Opaque24Byte111* ptr)
    {
        return (NativeHandle37*)ptr;
    }

    /// <summary>
    /// wsv gets the nonzero leading value of the dgs.
    /// </summary>
    internal static unsafe void ReleaseBlock47(dgs* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsv(block);
        }
    }

    /// <summary>
    /// adjv supplies the limit, adjt runs when it is exceeded, and adju runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity46(NativeBlock54* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjv(ptr))
        {
            adjt();
        }
        adju(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle38* view of the Opaque24Byte103.
    /// </summary>
    internal static unsafe NativeHandle38* ViewAs47(Opaque24Byte103* ptr)
    {
        return (NativeHandle38*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dgu value reach wsy when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock48(dgu* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wsy(block);
        }
    }

    /// <summary>
    /// Compares with adjy(ptr); adjw runs when it is exceeded, and adjx runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity47(NativeBlock46* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adjy(ptr))
        {
            adjw();
        }
        adjx(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle39*.
    /// </summary>
    internal static unsafe NativeHandle39* ViewAs48(Opaque24Byte102* ptr)
    {
        return (NativeHandle39*)ptr;
    }

    /// <summary>
    /// The nonzero leading value of the dgw goes to wtb.
    /// </summary>
    internal static unsafe void ReleaseBlock49(dgw* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtb(block);
        }
    }

    /// <summary>
    /// adkb supplies the limit, adjz runs when it is exceeded, and adka runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity48(NativeBlock45* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkb(ptr))
        {
            adjz();
        }
        adka(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle40* over the Opaque24Byte112 memory.
    /// </summary>
    internal static unsafe NativeHandle40* ViewAs49(Opaque24Byte112* ptr)
    {
        return (NativeHandle40*)ptr;
    }

    /// <summary>
    /// wte receives the first eight bytes of the dgy unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock50(dgy* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wte(block);
        }
    }

    /// <summary>
    /// adke supplies the limit, adkc runs when it is exceeded, and adkd runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity49(NativeBlock55* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adke(ptr))
        {
            adkc();
        }
        adkd(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle41*.
    /// </summary>
    internal static unsafe NativeHandle41* ViewAs50(Opaque24Byte101* ptr)
    {
        return (NativeHandle41*)ptr;
    }

    /// <summary>
    /// The leading value of the dha goes to wth when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock51(dha* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wth(block);
        }
    }

    /// <summary>
    /// adkh supplies the limit, adkf runs when it is exceeded, and adkg runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity50(NativeBlock44* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkh(ptr))
        {
            adkf();
        }
        adkg(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle42* view of the Opaque24Byte86.
    /// </summary>
    internal static unsafe NativeHandle42* ViewAs51(Opaque24Byte86* ptr)
    {
        return (NativeHandle42*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dhc value reach wtk when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock52(dhc* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtk(block);
        }
    }

    /// <summary>
    /// Compares with adkk(ptr); adki runs when it is exceeded, and adkj runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity51(NativeBlock29* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkk(ptr))
        {
            adki();
        }
        adkj(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle43*.
    /// </summary>
    internal static unsafe NativeHandle43* ViewAs52(OpaqueRecord23* ptr)
    {
        return (NativeHandle43*)ptr;
    }

    /// <summary>
    /// The nonzero leading value of the Blob8Part32 goes to wtn.
    /// </summary>
    internal static unsafe void ReleaseBlock53(Blob8Part32* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtn(block);
        }
    }

    /// <summary>
    /// adkn supplies the limit, adkl runs when it is exceeded, and adkm runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity52(NativeBlock92* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkn(ptr))
        {
            adkl();
        }
        adkm(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle44* over the OpaqueRecord20 memory.
    /// </summary>
    internal static unsafe NativeHandle44* ViewAs53(OpaqueRecord20* ptr)
    {
        return (NativeHandle44*)ptr;
    }

    /// <summary>
    /// wtq gets the first eight bytes of the Blob8Part29 unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock54(Blob8Part29* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtq(block);
        }
    }

    /// <summary>
    /// adkq supplies the limit, adko runs when it is exceeded, and adkp runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity53(NativeBlock89* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkq(ptr))
        {
            adko();
        }
        adkp(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle45*.
    /// </summary>
    internal static unsafe NativeHandle45* ViewAs54(OpaqueRecord21* ptr)
    {
        return (NativeHandle45*)ptr;
    }

    /// <summary>
    /// The leading value of the Blob8Part30 reaches wtt when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock55(Blob8Part30* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtt(block);
        }
    }

    /// <summary>
    /// adkt supplies the limit; a request of 3 against a limit of 2 calls adkr, then adks gets 3.
    /// </summary>
    internal static unsafe void EnsureCapacity54(NativeBlock90* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkt(ptr))
        {
            adkr();
        }
        adks(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle46* view of the OpaqueRecord22.
    /// </summary>
    internal static unsafe NativeHandle46* ViewAs55(OpaqueRecord22* ptr)
    {
        return (NativeHandle46*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the Blob8Part31 go to wtw.
    /// </summary>
    internal static unsafe void ReleaseBlock56(Blob8Part31* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtw(block);
        }
    }

    /// <summary>
    /// adkw supplies the limit, adku runs when it is exceeded, and adkv runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity55(NativeBlock91* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkw(ptr))
        {
            adku();
        }
        adkv(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle47*.
    /// </summary>
    internal static unsafe NativeHandle47* ViewAs56(Opaque24Byte85* ptr)
    {
        return (NativeHandle47*)ptr;
    }

    /// <summary>
    /// The leading value of the dhm goes to wtz when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock57(dhm* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wtz(block);
        }
    }

    /// <summary>
    /// Compares with adkz(ptr); adkx runs when it is exceeded, and adky runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity56(NativeBlock28* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adkz(ptr))
        {
            adkx();
        }
        adky(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle48* over the Opaque24Byte66 memory.
    /// </summary>
    internal static unsafe NativeHandle48* ViewAs57(Opaque24Byte66* ptr)
    {
        return (NativeHandle48*)ptr;
    }

    /// <summary>
    /// wuc receives the first eight bytes of the dho unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock58(dho* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wuc(block);
        }
    }

    /// <summary>
    /// adlc supplies the limit, adla runs when it is exceeded, and adlb runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity57(NativeBlock09* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adlc(ptr))
        {
            adla();
        }
        adlb(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle49*.
    /// </summary>
    internal static unsafe NativeHandle49* ViewAs58(Opaque24Byte68* ptr)
    {
        return (NativeHandle49*)ptr;
    }

    /// <summary>
    /// The nonzero leading value of the dhq goes to wuf.
    /// </summary>
    internal static unsafe void ReleaseBlock59(dhq* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wuf(block);
        }
    }

    /// <summary>
    /// adlf supplies the limit, adld runs when it is exceeded, and adle runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity58(NativeBlock11* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adlf(ptr))
        {
            adld();
        }
        adle(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle50* view of the Opaque24Byte51.
    /// </summary>
    internal static unsafe NativeHandle50* ViewAs59(Opaque24Byte51* ptr)
    {
        return (NativeHandle50*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the dhs value reach wui when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock60(dhs* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wui(block);
        }
    }

    /// <summary>
    /// adli supplies the limit, adlg runs when it is exceeded, and adlh runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity59(bdt* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adli(ptr))
        {
            adlg();
        }
        adlh(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle51*.
    /// </summary>
    internal static unsafe NativeHandle51* ViewAs60(Opaque24Byte48* ptr)
    {
        return (NativeHandle51*)ptr;
    }

    /// <summary>
    /// wul gets the leading value of the dhu unless it is zero.
    /// </summary>
    internal static unsafe void ReleaseBlock61(dhu* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wul(block);
        }
    }

    /// <summary>
    /// Compares with adll(ptr); adlj runs when it is exceeded, and adlk runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity60(bdw* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adll(ptr))
        {
            adlj();
        }
        adlk(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle52* over the Opaque24Byte49 memory.
    /// </summary>
    internal static unsafe NativeHandle52* ViewAs61(Opaque24Byte49* ptr)
    {
        return (NativeHandle52*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the dhw go to wuo.
    /// </summary>
    internal static unsafe void ReleaseBlock62(dhw* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wuo(block);
        }
    }

    /// <summary>
    /// adlo supplies the limit, adlm runs when it is exceeded, and adln runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity61(bdz* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adlo(ptr))
        {
            adlm();
        }
        adln(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle53*.
    /// </summary>
    internal static unsafe NativeHandle53* ViewAs62(Opaque24Byte47* ptr)
    {
        return (NativeHandle53*)ptr;
    }

    /// <summary>
    /// The leading value of the dhy goes to wur when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock63(dhy* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wur(block);
        }
    }

    /// <summary>
    /// adlr supplies the limit, adlp runs when it is exceeded, and adlq runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity62(bea* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adlr(ptr))
        {
            adlp();
        }
        adlq(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle54* view of the Opaque24Byte50.
    /// </summary>
    internal static unsafe NativeHandle54* ViewAs63(Opaque24Byte50* ptr)
    {
        return (NativeHandle54*)ptr;
    }

    /// <summary>
    /// wuu receives the first eight bytes of the dia unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock64(dia* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wuu(block);
        }
    }

    /// <summary>
    /// adlu supplies the limit; a request of ulong.MaxValue exceeds every smaller limit and calls
    /// adls.
    /// </summary>
    internal static unsafe void EnsureCapacity63(bec* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adlu(ptr))
        {
            adls();
        }
        adlt(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle55*.
    /// </summary>
    internal static unsafe NativeHandle55* ViewAs64(OpaqueRecord96* ptr)
    {
        return (NativeHandle55*)ptr;
    }

    /// <summary>
    /// The nonzero leading value of the Blob8Part91 goes to wux.
    /// </summary>
    internal static unsafe void ReleaseBlock65(Blob8Part91* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wux(block);
        }
    }

    /// <summary>
    /// adlx supplies the limit, adlv runs when it is exceeded, and adlw runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity64(bef* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adlx(ptr))
        {
            adlv();
        }
        adlw(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle56* over the Opaque24Byte104 memory.
    /// </summary>
    internal static unsafe NativeHandle56* ViewAs65(Opaque24Byte104* ptr)
    {
        return (NativeHandle56*)ptr;
    }

    /// <summary>
    /// The first eight bytes of the die value reach wva when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock66(die* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wva(block);
        }
    }

    /// <summary>
    /// Compares with adma(ptr); adly runs when it is exceeded, and adlz runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity65(NativeBlock47* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > adma(ptr))
        {
            adly();
        }
        adlz(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle57*.
    /// </summary>
    internal static unsafe NativeHandle57* ViewAs66(Opaque24Byte59* ptr)
    {
        return (NativeHandle57*)ptr;
    }

    /// <summary>
    /// wvd gets the leading value of the dig unless it is zero.
    /// </summary>
    internal static unsafe void ReleaseBlock67(dig* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wvd(block);
        }
    }

    /// <summary>
    /// admd supplies the limit, admb runs when it is exceeded, and admc runs last.
    /// </summary>
    internal static unsafe void EnsureCapacity66(NativeBlock02* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > admd(ptr))
        {
            admb();
        }
        admc(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle58* view of the Opaque24Byte58.
    /// </summary>
    internal static unsafe NativeHandle58* ViewAs67(Opaque24Byte58* ptr)
    {
        return (NativeHandle58*)ptr;
    }

    /// <summary>
    /// The nonzero first eight bytes of the dii go to wvg.
    /// </summary>
    internal static unsafe void ReleaseBlock68(dii* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wvg(block);
        }
    }

    /// <summary>
    /// adme runs only for requests above admg(ptr); admf follows in both cases.
    /// </summary>
    internal static unsafe void EnsureCapacity67(NativeBlock01* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > admg(ptr))
        {
            adme();
        }
        admf(ptr, _Newcapacity);
    }

    /// <summary>
    /// Retype to NativeHandle59*.
    /// </summary>
    internal static unsafe NativeHandle59* ViewAs68(Opaque24Byte60* ptr)
    {
        return (NativeHandle59*)ptr;
    }

    /// <summary>
    /// The leading value of the dik reaches wvj when it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseBlock69(dik* ptr)
    {
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            wvj(block);
        }
    }

    /// <summary>
    /// admj supplies the limit, admh runs when it is exceeded, and admi runs in every case.
    /// </summary>
    internal static unsafe void EnsureCapacity68(NativeBlock03* ptr, ulong _Newcapacity)
    {
        if (_Newcapacity > admj(ptr))
        {
            admh();
        }
        admi(ptr, _Newcapacity);
    }

    /// <summary>
    /// A NativeHandle60* over the Opaque24Byte64 memory.
    /// </summary>
    internal static unsafe NativeHandle60* ViewAs69(Opaque24Byte64* ptr)
    {
        return (NativeHandle60*)ptr;
    }

    /// <summary>
    /// Closes the file with the release shape alone: the first eight bytes of the dim go to wvm
    /// unless they are zero.
    /// </summary>
    internal static unsafe void ReleaseBlock70(dim* ptr)
    {
        // As in every release helper here, the read goes through long*, so the declared type dim
        // does not affect which bytes are tested.
        ulong block = (ulong)(*(long*)ptr);
        if (block != 0ul)
        {
            // wvm is reached at most once per call.
            wvm(block);
        }
    }
}
