/*
 * Small static helpers that work on raw pointers into fixed native layouts. They cover
 * pointer-holder setup and comparison, placement-new hooks, one-letter codes for date types and
 * yes/no status, range checks on packed date and time registers, Win32/CRT error-to-exception
 * translation, wrappers for COM strings, variants and critical sections, and a long run of typed
 * destructor forwards. Each helper reads or writes the first 2, 4 or 8 bytes behind the pointer it
 * gets, so that pointer must be non-null and address a block at least that large. The methods
 * share no state except the memory callers pass in and the string-manager statics reached through
 * AccessStringMgrStatics. MultiplyUintChecked and ThrowOleFailure use literal error codes in the
 * same format HRESULT_FROM_WIN32 builds, and AfxCrtErrorCheck and ThrowCrtErrorForResult share one
 * errno-to-exception table.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Stores the Ocorrencia pointer in the holder's first 8 bytes and returns the holder, so the
    /// call can be chained. _Pvector is accepted but never read, so no container link is recorded.
    /// A null _Parg simply stores 0.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock08_02* InitOcorrenciaRef(NativeLayout.NativeBlock08_02* self, VALTANODadosFN_Ocorrencia* _Parg, NativeLayout._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Two holders are equal exactly when their first 8 bytes, the stored pointers, match. The
    /// records they point to are not compared: two holders aimed at distinct but identical records
    /// compare unequal, and two null holders compare equal.
    /// </summary>
    internal static unsafe bool AreEqualValueRefs(NativeLayout.NativeBlock08_06* self, NativeLayout.NativeBlock08_06* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Same scheme as InitOcorrenciaRef, for a Valores pointer: it writes the pointer as the first
    /// 8 bytes, ignores _Pvector and returns self. AreEqualValueRefs compares holders of this type.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock08_06* InitValoresRef(NativeLayout.NativeBlock08_06* self, VALTANODadosFN_Valores* _Parg, NativeLayout._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Returns its argument unchanged and never dereferences it, so null passes straight through.
    /// </summary>
    internal static unsafe NativeLayout.ObjectRef* IdentityRef(NativeLayout.ObjectRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copying does nothing: self keeps whatever pointer it already held, and _Right is never read.
    /// A caller that needs a real copy has to write the 8 bytes itself.
    /// </summary>
    internal static unsafe void NoOpCopyPointerHolder(NativeLayout.NativeBlock08_02* self, NativeLayout.NativeBlock08_02* _Right)
    { }

    /// <summary>
    /// Same empty copy as NoOpCopyPointerHolder, for the Valores holder type.
    /// </summary>
    internal static unsafe void NoOpCopyValueHolder(NativeLayout.NativeBlock08_06* self, NativeLayout.NativeBlock08_06* _Right)
    { }

    /// <summary>
    /// Accepts only values 1 through 34440 inclusive. Zero, the state ZeroInitMa leaves, is
    /// rejected, and so is 34441. Example: a stored 500 gives true and a stored 0 gives false.
    /// </summary>
    internal static unsafe bool IsValidRegWkma(REG_WKMA* self)
    {
        int valid;
        // Only the first 16 bits are read, as an unsigned value; any later fields of REG_WKMA play
        // no part in the check.
        ushort value = *(ushort*)self;
        if (value >= 1 && value <= 34440)
        {
            valid = 1;
        }
        else
        {
            valid = 0;
        }
        return valid != 0;
    }

    /// <summary>
    /// Placement delete matching the PlacementScope1 PlacementNew. It frees nothing, because the
    /// memory belongs to whoever supplied place.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, PlacementScope1.__clr_placement_new_t tag)
    { }

    /// <summary>
    /// Placement-new hook that returns the caller's buffer as is and ignores size, so _Where must
    /// already hold at least size bytes. The tag type only selects this overload, and a null _Where
    /// comes back as null.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope1.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Maps the date-type enum to a one-letter ASCII code: Emissao 'E' (69), Vencimento 'V' (86),
    /// Saida 'S' (83), Baixa 'B' (66), Ocorrencia 'O' (79).
    /// </summary>
    internal static sbyte ConvertTipoData(Radar.API.Model.Financeiro.Dados.TituloContasReceber.TipoData tipoData)
    {
        switch (tipoData)
        {
            case Radar.API.Model.Financeiro.Dados.TituloContasReceber.TipoData.Emissao:
            {
                return 69;
            }
            case Radar.API.Model.Financeiro.Dados.TituloContasReceber.TipoData.Vencimento:
            {
                return 86;
            }
            case Radar.API.Model.Financeiro.Dados.TituloContasReceber.TipoData.Saida:
            {
                return 83;
            }
            case Radar.API.Model.Financeiro.Dados.TituloContasReceber.TipoData.Baixa:
            {
                return 66;
            }
            case Radar.API.Model.Financeiro.Dados.TituloContasReceber.TipoData.Ocorrencia:
            {
                return 79;
            }
        }
        // An enum value not listed above, such as one cast from an out-of-range integer, falls
        // back to 'E', the same code as Emissao. The result is therefore always one of the five
        // letters.
        return 69;
    }

    /// <summary>
    /// True when the character, after toupper, is ASCII 'S' (83), so both 's' and 'S' count.
    /// Anything else, including 0, gives false. self is never read.
    /// </summary>
    internal static unsafe bool IsStatusSim(StatusParserOwner.LocalScope.StatusParser* self, sbyte cStatus)
    {
        return toupper(cStatus) == 83;
    }

    /// <summary>
    /// Inverse of IsStatusSim: true becomes 'S' (83) and false becomes 'N' (78). Passing the result
    /// back through IsStatusSim returns the original bool.
    /// </summary>
    internal static unsafe sbyte BoolToStatusChar(StatusWriterOwner.LocalScope.StatusWriter* self, bool bStatus)
    {
        sbyte status;
        if (!bStatus)
        {
            status = 78;
        }
        else
        {
            status = 83;
        }
        sbyte result = status;
        return result;
    }

    /// <summary>
    /// Placement delete matching the PlacementScope2 overload; it releases nothing.
    /// </summary>
    internal static unsafe void delete(void* memory, void* place, PlacementScope2.__clr_placement_new_t tag)
    { }

    /// <summary>
    /// Same pass-through as the PlacementScope1 overload, selected by the PlacementScope2 tag: it
    /// returns _Where and ignores size.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope2.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// PlacementScope3 variant, again returning _Where unchanged with size unused.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementScope3.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* memory, void* place, PlacementScope3.__clr_placement_new_t tag)
    { }

    /// <summary>
    /// Converts a Win32 error code to an HRESULT. Values that are zero, or negative when read as
    /// int, pass through unchanged. Any other value keeps its low 16 bits and gains the failure bit
    /// and facility 7 via 0x80070000 (2147942400). Example: x = 5 gives 0x80070005, returned as
    /// -2147024891, while x = 0 stays 0 and means success.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result;
        if ((int)x <= 0)
        {
            result = x;
        }
        else
        {
            // The mask with 65535 drops every bit above 16, so larger codes lose their high part:
            // x = 65541 yields the same HRESULT as x = 5.
            result = x & 65535 | 2147942400;
        }
        return (int)result;
    }

    /// <summary>
    /// Turns a CRT errno-style result into an MFC exception. 0 and 80 fall through and return
    /// untouched. 12 (ENOMEM) goes to a memory exception. 22 (EINVAL), 34 (ERANGE) and every other
    /// value go to an invalid-argument exception.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            case 0:
            case 80:
            {
                break;
            }
            case 12:
            {
                AfxThrowMemoryException();
                break;
            }
            case 22:
            case 34:
            {
                AfxThrowInvalidArgException();
                break;
            }
            default:
            {
                AfxThrowInvalidArgException();
                break;
            }
        }
        // Reached with the original code after the non-throwing cases, so error 0 comes back to
        // the caller as 0.
        return error;
    }

    /// <summary>
    /// Multiplies in 64 bits so the product cannot wrap, then checks that it fits in 32 bits. On
    /// overflow it returns -2147024362, the value HRESULT_FROM_WIN32(534) yields, and leaves
    /// *piResult unchanged. Otherwise it stores the product and returns 0. Example: 65535 × 65537 =
    /// 4294967295 fits, but 65536 × 65536 = 4294967296 does not.
    /// </summary>
    internal static unsafe int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight)
    {
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > 4294967295)
        {
            return -2147024362;
        }
        *piResult = (uint)product;
        return 0;
    }

    /// <summary>
    /// Returns self and ignores source: no characters are converted or copied, and self's memory
    /// stays as it was. ReturnPtrWi through ReturnPtrXy below do the same for their own holder
    /// types.
    /// </summary>
    internal static unsafe ATL.ConversionHolder01* ReturnPtrWg(ATL.ConversionHolder01* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder02* ReturnPtrWi(ATL.ConversionHolder02* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder03* ReturnPtrWk(ATL.ConversionHolder03* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder04* ReturnPtrWm(ATL.ConversionHolder04* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder05* ReturnPtrWo(ATL.ConversionHolder05* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder06* ReturnPtrWq(ATL.ConversionHolder06* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder07* ReturnPtrWs(ATL.ConversionHolder07* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder08* ReturnPtrWu(ATL.ConversionHolder08* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder09* ReturnPtrWw(ATL.ConversionHolder09* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder10* ReturnPtrWy(ATL.ConversionHolder10* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder11* ReturnPtrXa(ATL.ConversionHolder11* self, sbyte* source)
    {
        return self;
    }

    /// <summary>
    /// source is never dereferenced, so a null string here causes no read.
    /// </summary>
    internal static unsafe ATL.ConversionHolder12* ReturnPtrXc(ATL.ConversionHolder12* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder13* ReturnPtrXe(ATL.ConversionHolder13* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder14* ReturnPtrXg(ATL.ConversionHolder14* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder15* ReturnPtrXi(ATL.ConversionHolder15* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder16* ReturnPtrXk(ATL.ConversionHolder16* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder17* ReturnPtrXm(ATL.ConversionHolder17* self, sbyte* source)
    {
        return self;
    }

    /// <summary>
    /// As with every ReturnPtr overload in this run, the pointer handed back is the same address
    /// passed as self. Chained calls therefore keep working on the caller's own storage.
    /// </summary>
    internal static unsafe ATL.ConversionHolder18* ReturnPtrXo(ATL.ConversionHolder18* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder19* ReturnPtrXq(ATL.ConversionHolder19* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder20* ReturnPtrXs(ATL.ConversionHolder20* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder21* ReturnPtrXu(ATL.ConversionHolder21* self, sbyte* source)
    {
        return self;
    }

    internal static unsafe ATL.ConversionHolder22* ReturnPtrXw(ATL.ConversionHolder22* self, sbyte* source)
    {
        return self;
    }

    /// <summary>
    /// Last holder of the run. Like the others, it leaves both arguments untouched.
    /// </summary>
    internal static unsafe ATL.ConversionHolder23* ReturnPtrXy(ATL.ConversionHolder23* self, sbyte* source)
    {
        return self;
    }

    /// <summary>
    /// Raises an exception for an HRESULT. -2147024882, the value HRESULT_FROM_WIN32(14) produces
    /// and known as E_OUTOFMEMORY, is sent to a memory exception first; every other code goes to
    /// AfxThrowOleException with hr itself. hr is not tested for success here, so a success code
    /// such as 0 still reaches AfxThrowOleException.
    /// </summary>
    internal static void ThrowOleFailure(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Passes its four arguments straight to SecureMemoryCopy, then applies AfxCrtErrorCheck's
    /// table to the result. 0 and 80 return normally, 12 raises a memory exception, and 22, 34 or
    /// any other value raises an invalid-argument exception. Unlike AfxCrtErrorCheck it returns
    /// nothing, so a normal return is the only sign of success.
    /// </summary>
    internal static unsafe void ThrowCrtErrorForResult(void* _S1, ulong _S1max, void* _S2, ulong _N)
    {
        switch (SecureMemoryCopy(_S1, _S1max, _S2, _N))
        {
            case 0:
            case 80:
            {
                break;
            }
            case 12:
            {
                AfxThrowMemoryException();
                break;
            }
            case 22:
            case 34:
            {
                AfxThrowInvalidArgException();
                break;
            }
            default:
            {
                AfxThrowInvalidArgException();
                break;
            }
        }
    }

    /// <summary>
    /// Release hook that leaves the critical section untouched; deleting it is left to
    /// DeleteCriticalSectionWrapper.
    /// </summary>
    internal static unsafe void NoOpReleaseCriticalSection(ATL.CComCriticalSection* self)
    { }

    /// <summary>
    /// Initializes the critical section with spin count 0 and no flags, and returns 0 on success.
    /// On failure it reads GetLastError straight away, before another call can overwrite it, and
    /// converts it with the same rule as HRESULT_FROM_WIN32. Example: error 8 becomes 0x80070008,
    /// returned as -2147024888.
    /// </summary>
    internal static unsafe int InitCriticalSectionChecked(ATL.CComCriticalSection* self)
    {
        uint error;
        int result = 0;
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0, 0) == 0)
        {
            error = GetLastError();
            uint hresult;
            if ((int)error <= 0)
            {
                hresult = error;
            }
            else
            {
                hresult = error & 65535 | 2147942400;
            }
            result = (int)hresult;
        }
        return result;
    }

    /// <summary>
    /// Deletes the critical section and always reports 0, even though nothing is checked. The
    /// section must have been initialized first and must not be owned by any thread.
    /// </summary>
    internal static unsafe int DeleteCriticalSectionWrapper(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// Returns a fresh BSTR copy of the wrapped string, or null when the wrapper holds none.
    /// SysStringByteLen supplies the byte length and SysAllocStringByteLen copies exactly that many
    /// bytes, so embedded nulls and odd byte counts survive. The caller owns the new string and
    /// frees it with SysFreeString; the wrapper keeps its own.
    /// </summary>
    internal static unsafe char* CopyBstrToNewString(ATL.ComBstrWrapper* self)
    {
        long bstr = *(long*)self;
        if (bstr == 0L)
        {
            return null;
        }
        uint length = SysStringByteLen((char*)bstr);
        return SysAllocStringByteLen((sbyte*)bstr, length);
    }

    /// <summary>
    /// True only when the stored BSTR pointer is null. An allocated zero-length string counts as
    /// non-empty here.
    /// </summary>
    internal static unsafe bool IsEmptyBstr(ATL.ComBstrWrapper* self)
    {
        return *(long*)self == 0L;
    }

    /// <summary>
    /// Copies pSrc into this variant with VariantCopy and returns its HRESULT unchanged, so a
    /// failure is reported to the caller, not thrown.
    /// </summary>
    internal static unsafe int CopyVariantValue(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Records the string manager pointer in the first 8 bytes of the nil-string block. Nothing
    /// else in the block is written here.
    /// </summary>
    internal static unsafe void InitNilStringData(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(long*)self = (long)pMgr;
    }

    /// <summary>
    /// Copies the 64-bit span value and returns self for chaining. Passing the same pointer as self
    /// and span leaves the value as it was.
    /// </summary>
    internal static unsafe ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    /// <summary>
    /// Always reports 0; no managed initialization step is carried out here.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    internal static unsafe CObject* ReturnCObjectRef(CObject* self)
    {
        return self;
    }

    /// <summary>
    /// Disposal hook that releases nothing.
    /// </summary>
    internal static unsafe void NoOpDisposeCObject(CObject* self)
    { }

    /// <summary>
    /// Writes nCount bytes through ArchiveWrite and treats any returned count other than nCount as
    /// failure, raising an archive exception with cause 3 and no file name. A 0-byte write that
    /// returns 0 succeeds.
    /// </summary>
    internal static unsafe void ArchiveWriteChecked(CArchive* self, void* lpBuf, uint nCount)
    {
        if (ArchiveWrite(self, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, null);
        }
    }

    /// <summary>
    /// Returns self without reading dcSrc, so nothing is copied from the source context.
    /// </summary>
    internal static unsafe CDumpContext* ReturnDumpContextRef(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// Moves a handle in three steps: read the source value, clear the source, then store the value
    /// in target. Because the read comes first, a self-move (target equal to source) writes the
    /// handle back after the null and keeps it. Whatever target held before is overwritten without
    /// being closed here.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveHandleAssign(ATL.CHandle* target, ATL.CHandle* source)
    {
        void* value = *(void**)source;
        *(void**)source = null;
        *(void**)target = value;
        return target;
    }

    /// <summary>
    /// Overwrites the stored handle; a previous value is not closed first.
    /// </summary>
    internal static unsafe void SetHandleValue(ATL.CHandle* self, void* value)
    {
        *(void**)self = value;
    }

    /// <summary>
    /// Detaches the handle: it returns the stored value and leaves null behind, so the wrapper no
    /// longer refers to it and the caller now holds it. An empty wrapper returns null.
    /// </summary>
    internal static unsafe void* TakeHandleValue(ATL.CHandle* self)
    {
        void* value = *(void**)self;
        *(void**)self = null;
        return value;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReturnReleaseFactoriesRef(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers OnStringMgrExit with _atexit_m so it runs at exit. Each call adds another
    /// registration.
    /// </summary>
    internal static unsafe void RegisterStringMgrAtExit()
    {
        _atexit_m(&OnStringMgrExit);
    }

    /// <summary>
    /// A plain pointer cast with no address adjustment, so it relies on the interface sitting at
    /// offset 0 of the manager.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* CastToStringMgrInterface(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }

    /// <summary>
    /// Touches the string manager statics through AccessStringMgrStatics, then returns self. The
    /// initializer object itself gets no data written here.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStringMgrStaticInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        AccessStringMgrStatics();
        return self;
    }

    /// <summary>
    /// Returns self as an untyped pointer.
    /// </summary>
    internal static unsafe void* ReturnStaticInitializerPtr(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return self;
    }

    /// <summary>
    /// Calls the same AccessStringMgrStatics as InitStringMgrStaticInitializer; no separate release
    /// routine is called here.
    /// </summary>
    internal static unsafe void ReleaseStringMgrStatics()
    {
        AccessStringMgrStatics();
    }

    /// <summary>
    /// True when the first 4 bytes are zero, the pattern ZeroInitDma writes.
    /// </summary>
    internal static unsafe bool IsZeroDma(REG_WKDMA* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Reads the first 4 bytes as int and reinterprets them as unsigned, so any negative value
    /// becomes at least 2147483648 and fails the upper bound. It accepts 2 through 1048247
    /// inclusive and rejects 0 and 1. Example: -1 reads as 4294967295 and gives false.
    /// </summary>
    internal static unsafe bool IsValidDmaRange(REG_WKDMA* self)
    {
        int valid;
        uint value = (uint)*(int*)self;
        if (value >= 2 && value <= 1048247)
        {
            valid = 1;
        }
        else
        {
            valid = 0;
        }
        return valid != 0;
    }

    /// <summary>
    /// Hands the exception_ptr to __ExceptionPtrDestroy and does nothing else.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(NativeLayout.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Copies the first 8 bytes from _Right into self and returns self, so afterwards both hold the
    /// same pointer value.
    /// </summary>
    internal static unsafe NativeLayout._Iterator_base12* CopyIteratorBase(NativeLayout._Iterator_base12* self, NativeLayout._Iterator_base12* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    /// <summary>
    /// Returns self without reading or clearing other, so this move assignment leaves both objects
    /// unchanged.
    /// </summary>
    internal static unsafe NativeLayout.IteratorAag* MoveAagAssign(NativeLayout.IteratorAag* self, NativeLayout.IteratorAag* other)
    {
        return self;
    }

    /// <summary>
    /// The same zero test as IsZeroDma, applied to a REG_WKHMS register.
    /// </summary>
    internal static unsafe bool IsZeroHms(REG_WKHMS* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Takes the absolute value, so negative values are judged by their magnitude: -3600 and 3600
    /// both pass. The upper limit 86399 is one second short of 24 × 3600. Math.Abs throws
    /// OverflowException for int.MinValue, so that input never returns a result.
    /// </summary>
    internal static unsafe bool IsValidHmsAbs(REG_WKHMS* self)
    {
        int seconds = Math.Abs(*(int*)self);
        if (seconds < 0)
        {
            return false;
        }
        int valid;
        if (seconds <= 86399)
        {
            valid = 1;
        }
        else
        {
            valid = 0;
        }
        return valid != 0;
    }

    /// <summary>
    /// Validates a packed 64-bit date-time register. The low 38 bits hold the seconds count, which
    /// must lie within 172800..90568627199 inclusive. Bits 38 to 55 hold an 18-bit signed offset,
    /// and bits 56 to 63 are ignored.
    /// </summary>
    internal static unsafe bool IsValidHmsUtc(REG_WKDMAHMSUTC* self)
    {
        long packed = *(long*)self;
        // The shift pair sign-extends the low 38 bits. Example: a seconds field of 172800 passes,
        // while 172799 or any negative value fails the first test.
        long seconds = packed << 26 >> 26;
        if (seconds < 172800L)
        {
            return false;
        }
        if (seconds > 90568627199L)
        {
            return false;
        }
        // Shifting left 8 then arithmetically right 46 isolates bits 38 to 55 and sign-extends
        // them, giving a range of -131072..131071.
        int offset = (int)(packed << 8 >> 46);
        int clamped;
        // An offset whose magnitude exceeds 86399 is replaced by 0 instead of being rejected, and
        // every in-range offset already passes. The magnitude test below therefore never fails for
        // an 18-bit field, and only the seconds bounds decide the result. Example: offset 100000
        // clamps to 0 and the register still validates.
        if ((uint)Math.Abs(offset) > 86399)
        {
            clamped = 0;
        }
        else
        {
            clamped = offset;
        }
        int magnitude = Math.Abs(clamped);
        if (magnitude < 0 || magnitude > 86399)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Zeroes the first 4 bytes and returns self, the same width that IsZeroDma and IsValidDmaRange
    /// read.
    /// </summary>
    internal static unsafe WkDma* ZeroInitDma(WkDma* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the first 2 bytes, the width IsValidRegWkma reads; a zero there fails that range
    /// check.
    /// </summary>
    internal static unsafe WkMa* ZeroInitMa(WkMa* self)
    {
        *(short*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the current system colour for window text (index 8, COLOR_WINDOWTEXT) as a COLORREF.
    /// The value follows the user's colour scheme instead of being fixed.
    /// </summary>
    internal static uint WKRelDefaultTextColor()
    {
        return GetSysColor(8);
    }

    /// <summary>
    /// The same for the window background, index 5 (COLOR_WINDOW).
    /// </summary>
    internal static uint WKRelDefaultInteriorColor()
    {
        return GetSysColor(5);
    }

    /// <summary>
    /// Each Destroy method from here on casts its record pointer to one layout type and calls one
    /// Destruct routine. The wrapper adds no null check and no state of its own, so teardown
    /// behaves exactly like the routine it names. The cast keeps the address, so the named layout
    /// has to start at offset 0 of the record.
    /// </summary>
    internal static unsafe void DestroyDdt(NativeRecord62* self)
    {
        DestructSizedRecord120((NativeLayout.SizedRecord120*)self);
    }

    /// <summary>
    /// Records backed by a native handle go to the DestructNativeHandle routines, here the 692
    /// variant.
    /// </summary>
    internal static unsafe void DestroyDdn(NativeRecord126* self)
    {
        DestructNativeHandle692((NativeLayout.NativeHandle692*)self);
    }

    /// <summary>
    /// An owner record torn down through a StorageRecord layout. The StorageRecord02 to 18 forwards
    /// near the end follow the same pattern.
    /// </summary>
    internal static unsafe void DestroyDds(OwnerRecord01* self)
    {
        DestructStorageRecord01((NativeLayout.StorageRecord01*)self);
    }

    internal static unsafe void DestroyDdf(NativeRecord110* self)
    {
        DestructNativeHandle682((NativeLayout.NativeHandle682*)self);
    }

    internal static unsafe void DestroyDda(OwnerRecord02* self)
    {
        DestructNativeHandle672((NativeLayout.NativeHandle672*)self);
    }

    internal static unsafe void DestroyDcx(NativeRecord138* self)
    {
        DestructNativeHandle662((NativeLayout.NativeHandle662*)self);
    }

    internal static unsafe void DestroyDcl(NativeRecord66* self)
    {
        DestructSizedRecord124((NativeLayout.SizedRecord124*)self);
    }

    /// <summary>
    /// OwnerRecord types map to SizedRecord routines with no fixed numbering relation, for example
    /// OwnerRecord03 to SizedRecord041. Each pair has to be read from its wrapper.
    /// </summary>
    internal static unsafe void DestroyDcg(OwnerRecord03* self)
    {
        DestructSizedRecord041((NativeLayout.SizedRecord041*)self);
    }

    internal static unsafe void DestroyDcc(OwnerRecord04* self)
    {
        DestructSizedRecord042((NativeLayout.SizedRecord042*)self);
    }

    internal static unsafe void DestroyDcb(OwnerRecord05* self)
    {
        DestructSizedRecord043((NativeLayout.SizedRecord043*)self);
    }

    internal static unsafe void DestroyDby(OwnerRecord06* self)
    {
        DestructSizedRecord040((NativeLayout.SizedRecord040*)self);
    }

    internal static unsafe void DestroyDbs(OwnerRecord07* self)
    {
        DestructSizedRecord028((NativeLayout.SizedRecord028*)self);
    }

    internal static unsafe void DestroyDbr(OwnerRecord08* self)
    {
        DestructSizedRecord045((NativeLayout.SizedRecord045*)self);
    }

    internal static unsafe void DestroyDbq(OwnerRecord09* self)
    {
        DestructSizedRecord046((NativeLayout.SizedRecord046*)self);
    }

    internal static unsafe void DestroyDbg(OwnerRecord10* self)
    {
        DestructSizedRecord017((NativeLayout.SizedRecord017*)self);
    }

    internal static unsafe void DestroyDbf(OwnerRecord11* self)
    {
        DestructSizedRecord034((NativeLayout.SizedRecord034*)self);
    }

    internal static unsafe void DestroyDbe(OwnerRecord12* self)
    {
        DestructSizedRecord015((NativeLayout.SizedRecord015*)self);
    }

    internal static unsafe void DestroyDbd(OwnerRecord13* self)
    {
        DestructSizedRecord050((NativeLayout.SizedRecord050*)self);
    }

    internal static unsafe void DestroyDba(NativeRecord128* self)
    {
        DestructNativeHandle522((NativeLayout.NativeHandle522*)self);
    }

    internal static unsafe void DestroyDaz(OwnerRecord14* self)
    {
        DestructSizedRecord014((NativeLayout.SizedRecord014*)self);
    }

    internal static unsafe void DestroyDan(OwnerRecord15* self)
    {
        DestructSizedRecord029((NativeLayout.SizedRecord029*)self);
    }

    /// <summary>
    /// The OwnerLayout types reach Record16Bytes destructors; this one pairs OwnerLayout01 with
    /// Record16Bytes51.
    /// </summary>
    internal static unsafe void DestroyDak(NativeLayout.OwnerLayout01* self)
    {
        DestructRecord16Bytes51((NativeLayout.Record16Bytes51*)self);
    }

    internal static unsafe void DestroyDaj(NativeLayout.OwnerLayout02* self)
    {
        DestructRecord16Bytes53((NativeLayout.Record16Bytes53*)self);
    }

    internal static unsafe void DestroyDai(NativeLayout.OwnerLayout03* self)
    {
        DestructRecord16Bytes54((NativeLayout.Record16Bytes54*)self);
    }

    internal static unsafe void DestroyDah(NativeLayout.OwnerLayout04* self)
    {
        DestructRecord16Bytes52((NativeLayout.Record16Bytes52*)self);
    }

    internal static unsafe void DestroyDag(OwnerRecord16* self)
    {
        DestructSizedRecord039((NativeLayout.SizedRecord039*)self);
    }

    internal static unsafe void DestroyCzz(OwnerRecord17* self)
    {
        DestructNativeHandle482((NativeLayout.NativeHandle482*)self);
    }

    internal static unsafe void DestroyCzw(OwnerRecord18* self)
    {
        DestructSizedRecord031((NativeLayout.SizedRecord031*)self);
    }

    internal static unsafe void DestroyCzu(OwnerRecord19* self)
    {
        DestructSizedRecord032((NativeLayout.SizedRecord032*)self);
    }

    internal static unsafe void DestroyCzt(OwnerRecord20* self)
    {
        DestructSizedRecord033((NativeLayout.SizedRecord033*)self);
    }

    internal static unsafe void DestroyCzm(OwnerRecord21* self)
    {
        DestructSizedRecord048((NativeLayout.SizedRecord048*)self);
    }

    internal static unsafe void DestroyCzl(NativeLayout.OwnerLayout05* self)
    {
        DestructRecord16Bytes49((NativeLayout.Record16Bytes49*)self);
    }

    internal static unsafe void DestroyCzg(OwnerRecord22* self)
    {
        DestructSizedRecord044((NativeLayout.SizedRecord044*)self);
    }

    internal static unsafe void DestroyCzf(OwnerRecord23* self)
    {
        DestructSizedRecord036((NativeLayout.SizedRecord036*)self);
    }

    internal static unsafe void DestroyCze(OwnerRecord24* self)
    {
        DestructSizedRecord030((NativeLayout.SizedRecord030*)self);
    }

    /// <summary>
    /// Another OwnerLayout forward; it is placed among the OwnerRecord wrappers but works like
    /// DestroyDak.
    /// </summary>
    internal static unsafe void DestroyDdx(NativeLayout.OwnerLayout06* self)
    {
        DestructRecord16Bytes56((NativeLayout.Record16Bytes56*)self);
    }

    internal static unsafe void DestroyCyz(OwnerRecord25* self)
    {
        DestructSizedRecord016((NativeLayout.SizedRecord016*)self);
    }

    internal static unsafe void DestroyCyw(OwnerRecord26* self)
    {
        DestructSizedRecord019((NativeLayout.SizedRecord019*)self);
    }

    internal static unsafe void DestroyCyq(OwnerRecord27* self)
    {
        DestructSizedRecord047((NativeLayout.SizedRecord047*)self);
    }

    internal static unsafe void DestroyCyk(OwnerRecord28* self)
    {
        DestructSizedRecord038((NativeLayout.SizedRecord038*)self);
    }

    internal static unsafe void DestroyCyi(OwnerRecord29* self)
    {
        DestructSizedRecord037((NativeLayout.SizedRecord037*)self);
    }

    internal static unsafe void DestroyCyf(OwnerRecord30* self)
    {
        DestructSizedRecord023((NativeLayout.SizedRecord023*)self);
    }

    internal static unsafe void DestroyCyd(OwnerRecord31* self)
    {
        DestructSizedRecord022((NativeLayout.SizedRecord022*)self);
    }

    internal static unsafe void DestroyCxy(OwnerRecord32* self)
    {
        DestructSizedRecord049((NativeLayout.SizedRecord049*)self);
    }

    internal static unsafe void DestroyCxp(OwnerRecord33* self)
    {
        DestructSizedRecord020((NativeLayout.SizedRecord020*)self);
    }

    internal static unsafe void DestroyCxn(OwnerRecord34* self)
    {
        DestructSizedRecord021((NativeLayout.SizedRecord021*)self);
    }

    /// <summary>
    /// First record here backed by VectorStorage; the record is handed to DestructVectorStorage57
    /// at the same address.
    /// </summary>
    internal static unsafe void DestroyCxi(OwnerRecord35* self)
    {
        DestructVectorStorage57((NativeLayout.VectorStorage57*)self);
    }

    internal static unsafe void DestroyCxf(OwnerRecord36* self)
    {
        DestructSizedRecord013((NativeLayout.SizedRecord013*)self);
    }

    internal static unsafe void DestroyCwu(OwnerRecord37* self)
    {
        DestructSizedRecord018((NativeLayout.SizedRecord018*)self);
    }

    internal static unsafe void DestroyCwh(NativeLayout.OwnerLayout07* self)
    {
        DestructRecord16Bytes55((NativeLayout.Record16Bytes55*)self);
    }

    internal static unsafe void DestroyCvz(OwnerRecord38* self)
    {
        DestructSizedRecord035((NativeLayout.SizedRecord035*)self);
    }

    internal static unsafe void DestroyCvv(OwnerRecord39* self)
    {
        DestructSizedRecord027((NativeLayout.SizedRecord027*)self);
    }

    internal static unsafe void DestroyCvu(OwnerRecord40* self)
    {
        DestructSizedRecord026((NativeLayout.SizedRecord026*)self);
    }

    internal static unsafe void DestroyCvs(OwnerRecord41* self)
    {
        DestructSizedRecord024((NativeLayout.SizedRecord024*)self);
    }

    internal static unsafe void DestroyCvr(OwnerRecord42* self)
    {
        DestructSizedRecord025((NativeLayout.SizedRecord025*)self);
    }

    /// <summary>
    /// Every NativeRecord to SizedRecord pair in this file keeps a fixed offset of 58 in its
    /// numbering. Example: NativeRecord33 goes to SizedRecord091 here, and NativeRecord62 to
    /// SizedRecord120 above.
    /// </summary>
    internal static unsafe void DestroyCvf(NativeRecord33* self)
    {
        DestructSizedRecord091((NativeLayout.SizedRecord091*)self);
    }

    internal static unsafe void DestroyCvb(NativeRecord72* self)
    {
        DestructSizedRecord130((NativeLayout.SizedRecord130*)self);
    }

    internal static unsafe void DestroyCux(NativeRecord74* self)
    {
        DestructSizedRecord132((NativeLayout.SizedRecord132*)self);
    }

    internal static unsafe void DestroyCut(OwnerRecord43* self)
    {
        DestructVectorStorage46((NativeLayout.VectorStorage46*)self);
    }

    internal static unsafe void DestroyCur(NativeRecord73* self)
    {
        DestructSizedRecord131((NativeLayout.SizedRecord131*)self);
    }

    internal static unsafe void DestroyCui(NativeRecord34* self)
    {
        DestructSizedRecord092((NativeLayout.SizedRecord092*)self);
    }

    internal static unsafe void DestroyCtv(NativeRecord108* self)
    {
        DestructVectorStorage43((NativeLayout.VectorStorage43*)self);
    }

    internal static unsafe void DestroyCtn(NativeRecord21* self)
    {
        DestructSizedRecord079((NativeLayout.SizedRecord079*)self);
    }

    internal static unsafe void DestroyCtk(NativeRecord23* self)
    {
        DestructSizedRecord081((NativeLayout.SizedRecord081*)self);
    }

    internal static unsafe void DestroyCth(NativeRecord29* self)
    {
        DestructSizedRecord087((NativeLayout.SizedRecord087*)self);
    }

    internal static unsafe void DestroyCtb(NativeRecord7* self)
    {
        DestructSizedRecord065((NativeLayout.SizedRecord065*)self);
    }

    internal static unsafe void DestroyCss(NativeRecord120* self)
    {
        DestructVectorStorage38((NativeLayout.VectorStorage38*)self);
    }

    internal static unsafe void DestroyCsj(NativeRecord127* self)
    {
        DestructVectorStorage37((NativeLayout.VectorStorage37*)self);
    }

    internal static unsafe void DestroyCsf(NativeRecord78* self)
    {
        DestructVectorStorage36((NativeLayout.VectorStorage36*)self);
    }

    internal static unsafe void DestroyCsd(NativeRecord79* self)
    {
        DestructVectorStorage35((NativeLayout.VectorStorage35*)self);
    }

    internal static unsafe void DestroyCsb(NativeRecord109* self)
    {
        DestructVectorStorage34((NativeLayout.VectorStorage34*)self);
    }

    internal static unsafe void DestroyCrz(NativeRecord17* self)
    {
        DestructSizedRecord075((NativeLayout.SizedRecord075*)self);
    }

    internal static unsafe void DestroyCrs(NativeRecord121* self)
    {
        DestructVectorStorage32((NativeLayout.VectorStorage32*)self);
    }

    internal static unsafe void DestroyCrl(NativeRecord77* self)
    {
        DestructVectorStorage31((NativeLayout.VectorStorage31*)self);
    }

    internal static unsafe void DestroyCri(NativeRecord80* self)
    {
        DestructVectorStorage30((NativeLayout.VectorStorage30*)self);
    }

    internal static unsafe void DestroyCrg(NativeRecord48* self)
    {
        DestructSizedRecord106((NativeLayout.SizedRecord106*)self);
    }

    internal static unsafe void DestroyCrf(NativeRecord46* self)
    {
        DestructSizedRecord104((NativeLayout.SizedRecord104*)self);
    }

    internal static unsafe void DestroyCre(NativeRecord103* self)
    {
        DestructVectorStorage27((NativeLayout.VectorStorage27*)self);
    }

    internal static unsafe void DestroyCrd(NativeRecord106* self)
    {
        DestructVectorStorage26((NativeLayout.VectorStorage26*)self);
    }

    internal static unsafe void DestroyCrc(NativeRecord105* self)
    {
        DestructVectorStorage25((NativeLayout.VectorStorage25*)self);
    }

    internal static unsafe void DestroyCrb(NativeRecord104* self)
    {
        DestructVectorStorage24((NativeLayout.VectorStorage24*)self);
    }

    internal static unsafe void DestroyCra(OwnerRecord44* self)
    {
        DestructSizedRecord054((NativeLayout.SizedRecord054*)self);
    }

    internal static unsafe void DestroyCqz(NativeRecord70* self)
    {
        DestructSizedRecord128((NativeLayout.SizedRecord128*)self);
    }

    internal static unsafe void DestroyCqy(NativeRecord59* self)
    {
        DestructSizedRecord117((NativeLayout.SizedRecord117*)self);
    }

    internal static unsafe void DestroyCqv(OwnerRecord45* self)
    {
        DestructSizedRecord055((NativeLayout.SizedRecord055*)self);
    }

    /// <summary>
    /// VectorStorage forwards for NativeRecord types do not follow the offset-58 rule;
    /// NativeRecord125 pairs with VectorStorage19.
    /// </summary>
    internal static unsafe void DestroyCqu(NativeRecord125* self)
    {
        DestructVectorStorage19((NativeLayout.VectorStorage19*)self);
    }

    internal static unsafe void DestroyCqq(NativeRecord61* self)
    {
        DestructSizedRecord119((NativeLayout.SizedRecord119*)self);
    }

    internal static unsafe void DestroyCoz(NativeRecord96* self)
    {
        DestructVectorStorage17((NativeLayout.VectorStorage17*)self);
    }

    internal static unsafe void DestroyCop(NativeRecord135* self)
    {
        DestructVectorStorage16((NativeLayout.VectorStorage16*)self);
    }

    internal static unsafe void DestroyCol(NativeRecord136* self)
    {
        DestructVectorStorage15((NativeLayout.VectorStorage15*)self);
    }

    internal static unsafe void DestroyCoj(NativeRecord137* self)
    {
        DestructVectorStorage14((NativeLayout.VectorStorage14*)self);
    }

    internal static unsafe void DestroyCoa(NativeRecord31* self)
    {
        DestructSizedRecord089((NativeLayout.SizedRecord089*)self);
    }

    internal static unsafe void DestroyCnx(NativeRecord30* self)
    {
        DestructSizedRecord088((NativeLayout.SizedRecord088*)self);
    }

    internal static unsafe void DestroyCnu(NativeRecord26* self)
    {
        DestructSizedRecord084((NativeLayout.SizedRecord084*)self);
    }

    internal static unsafe void DestroyCnr(NativeRecord27* self)
    {
        DestructSizedRecord085((NativeLayout.SizedRecord085*)self);
    }

    internal static unsafe void DestroyCno(OwnerRecord46* self)
    {
        DestructVectorStorage9((NativeLayout.VectorStorage9*)self);
    }

    internal static unsafe void DestroyCnk(NativeRecord39* self)
    {
        DestructSizedRecord097((NativeLayout.SizedRecord097*)self);
    }

    internal static unsafe void DestroyCna(NativeRecord13* self)
    {
        DestructSizedRecord071((NativeLayout.SizedRecord071*)self);
    }

    internal static unsafe void DestroyCmw(NativeRecord15* self)
    {
        DestructSizedRecord073((NativeLayout.SizedRecord073*)self);
    }

    internal static unsafe void DestroyCmt(NativeRecord14* self)
    {
        DestructSizedRecord072((NativeLayout.SizedRecord072*)self);
    }

    internal static unsafe void DestroyCms(NativeRecord16* self)
    {
        DestructSizedRecord074((NativeLayout.SizedRecord074*)self);
    }

    internal static unsafe void DestroyCmr(NativeRecord12* self)
    {
        DestructSizedRecord070((NativeLayout.SizedRecord070*)self);
    }

    internal static unsafe void DestroyCmq(NativeRecord10* self)
    {
        DestructSizedRecord068((NativeLayout.SizedRecord068*)self);
    }

    internal static unsafe void DestroyCmp(NativeRecord11* self)
    {
        DestructSizedRecord069((NativeLayout.SizedRecord069*)self);
    }

    internal static unsafe void DestroyCmm(NativeRecord57* self)
    {
        DestructSizedRecord115((NativeLayout.SizedRecord115*)self);
    }

    /// <summary>
    /// First record here passed to a BufferHandle destructor; the same pattern repeats for the
    /// other BufferHandle numbers below.
    /// </summary>
    internal static unsafe void DestroyCmj(OwnerRecord47* self)
    {
        DestructBufferHandle67((NativeLayout.BufferHandle67*)self);
    }

    internal static unsafe void DestroyCmg(NativeRecord2* self)
    {
        DestructSizedRecord060((NativeLayout.SizedRecord060*)self);
    }

    internal static unsafe void DestroyCme(OwnerRecord48* self)
    {
        DestructSizedRecord057((NativeLayout.SizedRecord057*)self);
    }

    internal static unsafe void DestroyCmd(NativeRecord1* self)
    {
        DestructSizedRecord059((NativeLayout.SizedRecord059*)self);
    }

    internal static unsafe void DestroyCma(OwnerRecord49* self)
    {
        DestructSizedRecord058((NativeLayout.SizedRecord058*)self);
    }

    internal static unsafe void DestroyClx(NativeRecord3* self)
    {
        DestructSizedRecord061((NativeLayout.SizedRecord061*)self);
    }

    internal static unsafe void DestroyClr(NativeRecord20* self)
    {
        DestructSizedRecord078((NativeLayout.SizedRecord078*)self);
    }

    internal static unsafe void DestroyClg(NativeRecord18* self)
    {
        DestructSizedRecord076((NativeLayout.SizedRecord076*)self);
    }

    internal static unsafe void DestroyCky(NativeRecord37* self)
    {
        DestructSizedRecord095((NativeLayout.SizedRecord095*)self);
    }

    /// <summary>
    /// A NativeHandle forward placed among the SizedRecord ones; it calls DestructNativeHandle652.
    /// </summary>
    internal static unsafe void DestroyDco(OwnerRecord50* self)
    {
        DestructNativeHandle652((NativeLayout.NativeHandle652*)self);
    }

    internal static unsafe void DestroyCkp(NativeRecord101* self)
    {
        DestructBufferHandle58((NativeLayout.BufferHandle58*)self);
    }

    internal static unsafe void DestroyCko(NativeRecord100* self)
    {
        DestructBufferHandle57((NativeLayout.BufferHandle57*)self);
    }

    internal static unsafe void DestroyCkl(NativeRecord99* self)
    {
        DestructBufferHandle56((NativeLayout.BufferHandle56*)self);
    }

    internal static unsafe void DestroyCki(NativeRecord102* self)
    {
        DestructBufferHandle55((NativeLayout.BufferHandle55*)self);
    }

    internal static unsafe void DestroyCjp(NativeRecord38* self)
    {
        DestructSizedRecord096((NativeLayout.SizedRecord096*)self);
    }

    internal static unsafe void DestroyCjl(NativeRecord54* self)
    {
        DestructSizedRecord112((NativeLayout.SizedRecord112*)self);
    }

    internal static unsafe void DestroyCjk(NativeRecord65* self)
    {
        DestructSizedRecord123((NativeLayout.SizedRecord123*)self);
    }

    internal static unsafe void DestroyCjj(NativeRecord55* self)
    {
        DestructSizedRecord113((NativeLayout.SizedRecord113*)self);
    }

    internal static unsafe void DestroyCji(NativeRecord56* self)
    {
        DestructSizedRecord114((NativeLayout.SizedRecord114*)self);
    }

    internal static unsafe void DestroyCjh(NativeRecord64* self)
    {
        DestructSizedRecord122((NativeLayout.SizedRecord122*)self);
    }

    internal static unsafe void DestroyCjg(NativeRecord63* self)
    {
        DestructSizedRecord121((NativeLayout.SizedRecord121*)self);
    }

    internal static unsafe void DestroyCja(NativeRecord19* self)
    {
        DestructSizedRecord077((NativeLayout.SizedRecord077*)self);
    }

    internal static unsafe void DestroyCix(NativeRecord122* self)
    {
        DestructBufferHandle46((NativeLayout.BufferHandle46*)self);
    }

    internal static unsafe void DestroyCij(NativeRecord71* self)
    {
        DestructSizedRecord129((NativeLayout.SizedRecord129*)self);
    }

    internal static unsafe void DestroyCic(NativeRecord67* self)
    {
        DestructSizedRecord125((NativeLayout.SizedRecord125*)self);
    }

    internal static unsafe void DestroyChy(OwnerRecord51* self)
    {
        DestructBufferHandle42((NativeLayout.BufferHandle42*)self);
    }

    internal static unsafe void DestroyChs(NativeRecord25* self)
    {
        DestructSizedRecord083((NativeLayout.SizedRecord083*)self);
    }

    internal static unsafe void DestroyChi(NativeRecord53* self)
    {
        DestructSizedRecord111((NativeLayout.SizedRecord111*)self);
    }

    internal static unsafe void DestroyCgm(OwnerRecord52* self)
    {
        DestructBufferHandle39((NativeLayout.BufferHandle39*)self);
    }

    internal static unsafe void DestroyCgl(NativeRecord94* self)
    {
        DestructBufferHandle38((NativeLayout.BufferHandle38*)self);
    }

    internal static unsafe void DestroyCgf(NativeRecord22* self)
    {
        DestructSizedRecord080((NativeLayout.SizedRecord080*)self);
    }

    internal static unsafe void DestroyCgd(OwnerRecord53* self)
    {
        DestructBufferHandle36((NativeLayout.BufferHandle36*)self);
    }

    internal static unsafe void DestroyCfw(NativeRecord43* self)
    {
        DestructSizedRecord101((NativeLayout.SizedRecord101*)self);
    }

    /// <summary>
    /// Another NativeHandle forward, using the 712 variant.
    /// </summary>
    internal static unsafe void DestroyDeg(OwnerRecord54* self)
    {
        DestructNativeHandle712((NativeLayout.NativeHandle712*)self);
    }

    internal static unsafe void DestroyCfs(NativeRecord93* self)
    {
        DestructBufferHandle34((NativeLayout.BufferHandle34*)self);
    }

    internal static unsafe void DestroyCfq(NativeRecord92* self)
    {
        DestructBufferHandle33((NativeLayout.BufferHandle33*)self);
    }

    internal static unsafe void DestroyCev(NativeRecord35* self)
    {
        DestructSizedRecord093((NativeLayout.SizedRecord093*)self);
    }

    internal static unsafe void DestroyCei(NativeRecord68* self)
    {
        DestructSizedRecord126((NativeLayout.SizedRecord126*)self);
    }

    internal static unsafe void DestroyCeg(NativeRecord69* self)
    {
        DestructSizedRecord127((NativeLayout.SizedRecord127*)self);
    }

    internal static unsafe void DestroyCeb(NativeRecord60* self)
    {
        DestructSizedRecord118((NativeLayout.SizedRecord118*)self);
    }

    internal static unsafe void DestroyCdu(NativeRecord124* self)
    {
        DestructBufferHandle27((NativeLayout.BufferHandle27*)self);
    }

    internal static unsafe void DestroyCdt(NativeRecord123* self)
    {
        DestructBufferHandle26((NativeLayout.BufferHandle26*)self);
    }

    internal static unsafe void DestroyCct(OwnerRecord55* self)
    {
        DestructBufferHandle25((NativeLayout.BufferHandle25*)self);
    }

    internal static unsafe void DestroyCcp(NativeRecord97* self)
    {
        DestructBufferHandle24((NativeLayout.BufferHandle24*)self);
    }

    internal static unsafe void DestroyCco(NativeRecord98* self)
    {
        DestructBufferHandle23((NativeLayout.BufferHandle23*)self);
    }

    internal static unsafe void DestroyCce(NativeRecord107* self)
    {
        DestructBufferHandle22((NativeLayout.BufferHandle22*)self);
    }

    internal static unsafe void DestroyCbv(NativeRecord52* self)
    {
        DestructSizedRecord110((NativeLayout.SizedRecord110*)self);
    }

    internal static unsafe void DestroyCbu(NativeRecord51* self)
    {
        DestructSizedRecord109((NativeLayout.SizedRecord109*)self);
    }

    internal static unsafe void DestroyByx(NativeRecord47* self)
    {
        DestructSizedRecord105((NativeLayout.SizedRecord105*)self);
    }

    internal static unsafe void DestroyBym(NativeRecord95* self)
    {
        DestructBufferHandle18((NativeLayout.BufferHandle18*)self);
    }

    internal static unsafe void DestroyByk(NativeRecord6* self)
    {
        DestructSizedRecord064((NativeLayout.SizedRecord064*)self);
    }

    internal static unsafe void DestroyCip(OwnerRecord56* self)
    {
        DestructBufferHandle45((NativeLayout.BufferHandle45*)self);
    }

    internal static unsafe void DestroyBxj(NativeRecord134* self)
    {
        DestructBufferHandle16((NativeLayout.BufferHandle16*)self);
    }

    internal static unsafe void DestroyBwx(NativeRecord88* self)
    {
        DestructBufferHandle15((NativeLayout.BufferHandle15*)self);
    }

    internal static unsafe void DestroyBww(NativeRecord90* self)
    {
        DestructBufferHandle14((NativeLayout.BufferHandle14*)self);
    }

    internal static unsafe void DestroyBwv(NativeRecord89* self)
    {
        DestructBufferHandle13((NativeLayout.BufferHandle13*)self);
    }

    internal static unsafe void DestroyBwu(NativeRecord87* self)
    {
        DestructBufferHandle12((NativeLayout.BufferHandle12*)self);
    }

    internal static unsafe void DestroyBwr(NativeRecord84* self)
    {
        DestructBufferHandle11((NativeLayout.BufferHandle11*)self);
    }

    internal static unsafe void DestroyBwq(NativeRecord86* self)
    {
        DestructBufferHandle10((NativeLayout.BufferHandle10*)self);
    }

    internal static unsafe void DestroyBwl(OwnerRecord57* self)
    {
        DestructBufferHandle09((NativeLayout.BufferHandle09*)self);
    }

    internal static unsafe void DestroyBwj(NativeRecord81* self)
    {
        DestructBufferHandle08((NativeLayout.BufferHandle08*)self);
    }

    internal static unsafe void DestroyBwb(NativeRecord5* self)
    {
        DestructSizedRecord063((NativeLayout.SizedRecord063*)self);
    }

    internal static unsafe void DestroyBva(NativeRecord24* self)
    {
        DestructSizedRecord082((NativeLayout.SizedRecord082*)self);
    }

    internal static unsafe void DestroyBuq(NativeRecord36* self)
    {
        DestructSizedRecord094((NativeLayout.SizedRecord094*)self);
    }

    internal static unsafe void DestroyBup(NativeRecord49* self)
    {
        DestructSizedRecord107((NativeLayout.SizedRecord107*)self);
    }

    internal static unsafe void DestroyBuo(NativeRecord4* self)
    {
        DestructSizedRecord062((NativeLayout.SizedRecord062*)self);
    }

    internal static unsafe void DestroyBug(NativeRecord41* self)
    {
        DestructSizedRecord099((NativeLayout.SizedRecord099*)self);
    }

    internal static unsafe void DestroyBub(NativeRecord42* self)
    {
        DestructSizedRecord100((NativeLayout.SizedRecord100*)self);
    }

    /// <summary>
    /// From here most forwards go to StorageRecord destructors, numbered 02 to 18 in the order they
    /// appear.
    /// </summary>
    internal static unsafe void DestroyBtx(NativeRecord82* self)
    {
        DestructStorageRecord02((NativeLayout.StorageRecord02*)self);
    }

    internal static unsafe void DestroyBtv(NativeRecord83* self)
    {
        DestructStorageRecord03((NativeLayout.StorageRecord03*)self);
    }

    internal static unsafe void DestroyBts(OwnerRecord58* self)
    {
        DestructSizedRecord053((NativeLayout.SizedRecord053*)self);
    }

    internal static unsafe void DestroyBtp(NativeRecord76* self)
    {
        DestructStorageRecord04((NativeLayout.StorageRecord04*)self);
    }

    internal static unsafe void DestroyBtj(OwnerRecord59* self)
    {
        DestructSizedRecord056((NativeLayout.SizedRecord056*)self);
    }

    internal static unsafe void DestroyBti(NativeRecord8* self)
    {
        DestructSizedRecord066((NativeLayout.SizedRecord066*)self);
    }

    internal static unsafe void DestroyBth(NativeRecord9* self)
    {
        DestructSizedRecord067((NativeLayout.SizedRecord067*)self);
    }

    internal static unsafe void DestroyBtd(NativeRecord58* self)
    {
        DestructSizedRecord116((NativeLayout.SizedRecord116*)self);
    }

    internal static unsafe void DestroyBsy(NativeRecord91* self)
    {
        DestructStorageRecord05((NativeLayout.StorageRecord05*)self);
    }

    internal static unsafe void DestroyBsu(NativeRecord40* self)
    {
        DestructSizedRecord098((NativeLayout.SizedRecord098*)self);
    }

    /// <summary>
    /// Clears the first 8 bytes of the value record and returns self. Bytes beyond the first 8 are
    /// left as they were.
    /// </summary>
    internal static unsafe VALTANODadosBDD_Valor.BDD_VALOR* ZeroInitBddValor(VALTANODadosBDD_Valor.BDD_VALOR* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// OwnerRecord60 goes to StorageRecord06, continuing the StorageRecord run after the
    /// zero-initializer above.
    /// </summary>
    internal static unsafe void DestroyBso(OwnerRecord60* self)
    {
        DestructStorageRecord06((NativeLayout.StorageRecord06*)self);
    }

    internal static unsafe void DestroyBsm(OwnerRecord61* self)
    {
        DestructStorageRecord07((NativeLayout.StorageRecord07*)self);
    }

    internal static unsafe void DestroyBsj(NativeRecord85* self)
    {
        DestructStorageRecord08((NativeLayout.StorageRecord08*)self);
    }

    internal static unsafe void DestroyBry(NativeRecord119* self)
    {
        DestructStorageRecord09((NativeLayout.StorageRecord09*)self);
    }

    internal static unsafe void DestroyBrx(NativeRecord118* self)
    {
        DestructStorageRecord10((NativeLayout.StorageRecord10*)self);
    }

    internal static unsafe void DestroyBrt(OwnerRecord62* self)
    {
        DestructStorageRecord11((NativeLayout.StorageRecord11*)self);
    }

    internal static unsafe void DestroyBrp(NativeRecord117* self)
    {
        DestructStorageRecord12((NativeLayout.StorageRecord12*)self);
    }

    internal static unsafe void DestroyBro(NativeRecord111* self)
    {
        DestructStorageRecord13((NativeLayout.StorageRecord13*)self);
    }

    internal static unsafe void DestroyBrn(NativeRecord115* self)
    {
        DestructStorageRecord14((NativeLayout.StorageRecord14*)self);
    }

    internal static unsafe void DestroyBrm(NativeRecord116* self)
    {
        DestructStorageRecord15((NativeLayout.StorageRecord15*)self);
    }

    internal static unsafe void DestroyBrl(NativeRecord112* self)
    {
        DestructStorageRecord16((NativeLayout.StorageRecord16*)self);
    }

    internal static unsafe void DestroyBrk(NativeRecord114* self)
    {
        DestructStorageRecord17((NativeLayout.StorageRecord17*)self);
    }

    /// <summary>
    /// Last forward in the run; like the rest it hands the record to a single destructor,
    /// DestructStorageRecord18, and adds nothing around the call.
    /// </summary>
    internal static unsafe void DestroyBrj(NativeRecord113* self)
    {
        DestructStorageRecord18((NativeLayout.StorageRecord18*)self);
    }
}
