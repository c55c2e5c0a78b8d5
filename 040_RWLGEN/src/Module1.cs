/*
 * Static helpers that reproduce small native C++, ATL and MFC inline routines as operations on raw
 * pointers into unmanaged structures, reading and writing fields at fixed byte offsets. Error
 * handling runs through a few paths: Win32 error codes are turned into HRESULT values, status
 * codes from a checked call are mapped onto the AfxThrow* family, and failed HRESULTs go to
 * AtlThrow, which chooses between a memory exception and an OLE exception. Handle wrappers use
 * move semantics: copying or detaching clears the source fields so that only one object holds the
 * handle. Many construct, destruct and trace routines do nothing and return the pointer they were
 * given. The long tail of ForwardToStd overloads reinterprets one struct pointer as a std type and
 * passes it to a helper. The class declares no fields, so the helpers share state only through the
 * memory the caller passes in.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Placement form of new: the size and tag are ignored, and the caller's buffer address is
    /// returned unchanged, so the caller owns and sizes that memory.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where, RWLGEN.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete. It frees nothing because placement new allocated nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, RWLGEN.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Tagless placement new. Like the tagged overload, it returns _Where as is.
    /// </summary>
    internal static unsafe void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Maps a Win32 error code to an HRESULT. Values that are zero or negative when read as int
    /// pass through, so 0 stays 0 and values that already have the top bit set are returned
    /// unchanged.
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
            // Positive codes keep only their low 16 bits and are ORed with 0x80070000. For
            // example, x = 5 gives 0x80070005, a negative int, so callers that test for a result
            // below zero treat it as a failure.
            result = (x & 65535) | 2147942400u;
        }
        return (int)result;
    }

    /// <summary>
    /// Turns a status code into an exception. On the non-throwing codes it returns its input, so
    /// callers can chain the call.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            // Codes 0 and 80 are accepted and returned unchanged.
            case 0:
            case 80:
            {
                return error;
            }
            // Code 12 goes to the memory-exception path first.
            case 12:
            {
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                return error;
            }
            // Codes 22 and 34 share the invalid-argument path.
            case 22:
            case 34:
            {
                AfxThrowInvalidArgException();
                return error;
            }
            // Any other code also raises an invalid-argument exception. The 0 below is returned
            // only if that call comes back.
            default:
            {
                AfxThrowInvalidArgException();
                break;
            }
        }
        return 0;
    }

    /// <summary>
    /// Multiplies two 32-bit values without wrapping. On overflow it returns a negative HRESULT and
    /// leaves *piResult untouched, so callers must check the return value before reading the
    /// output.
    /// </summary>
    internal static unsafe int AtlMultiplyUInt(uint* piResult, uint iLeft, uint iRight)
    {
        // The product is formed in 64 bits, so it never wraps. 65535 * 65537 = 4294967295 fits and
        // is stored, while 65536 * 65536 = 4294967296 exceeds uint.MaxValue and takes the error
        // branch.
        ulong num = iLeft * (ulong)iRight;
        if (num > uint.MaxValue)
        {
            return -2147024362;
        }
        *piResult = (uint)num;
        return 0;
    }

    /// <summary>
    /// Has the same body as AtlMultiplyUInt: a 64-bit product is checked against uint.MaxValue
    /// before it is written through the pointer.
    /// </summary>
    internal static unsafe int AtlMultiplyULong(uint* piResult, uint iLeft, uint iRight)
    {
        ulong num = iLeft * (ulong)iRight;
        if (num > uint.MaxValue)
        {
            return -2147024362;
        }
        *piResult = (uint)num;
        return 0;
    }

    /// <summary>
    /// Each InitTraceCategory overload ignores the name and returns self unchanged, so the category
    /// object is left exactly as the caller laid it out.
    /// </summary>
    internal static unsafe ATL.cx* InitTraceCategory(ATL.cx* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.cz* InitTraceCategory(ATL.cz* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.db* InitTraceCategory(ATL.db* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.de* InitTraceCategory(ATL.de* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dg* InitTraceCategory(ATL.dg* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.di* InitTraceCategory(ATL.di* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dk* InitTraceCategory(ATL.dk* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dm* InitTraceCategory(ATL.dm* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dp* InitTraceCategory(ATL.dp* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dr* InitTraceCategory(ATL.dr* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dt* InitTraceCategory(ATL.dt* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dv* InitTraceCategory(ATL.dv* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dx* InitTraceCategory(ATL.dx* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.dz* InitTraceCategory(ATL.dz* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.eb* InitTraceCategory(ATL.eb* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.ed* InitTraceCategory(ATL.ed* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.ef* InitTraceCategory(ATL.ef* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.eh* InitTraceCategory(ATL.eh* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.ej* InitTraceCategory(ATL.ej* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.el* InitTraceCategory(ATL.el* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.en* InitTraceCategory(ATL.en* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.ep* InitTraceCategory(ATL.ep* self, sbyte* name)
    {
        return self;
    }

    internal static unsafe ATL.er* InitTraceCategory(ATL.er* self, sbyte* name)
    {
        return self;
    }

    /// <summary>
    /// Raises an exception for a failed HRESULT. One specific code goes to the memory-exception
    /// path, and the OLE exception call carries the original hr.
    /// </summary>
    internal static void AtlThrow(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        // Reached for every code other than the one tested above, and also after the memory branch
        // if that call returns.
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Performs a bounded copy through the checked call and maps its status code onto exceptions,
    /// using the same code groups as AfxCrtErrorCheck (0 and 80 pass, 12 memory, 22 and 34 invalid
    /// argument, anything else invalid argument).
    /// </summary>
    internal static unsafe void CheckedMemcpy(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        switch (jew(_S1, _S1max, _S2, _N))
        {
            case 0:
            case 80:
            {
                break;
            }
            case 12:
            {
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                AfxThrowInvalidArgException();
                break;
            }
            case 22:
            case 34:
            {
                AfxThrowInvalidArgException();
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
    /// Construction does no setup. The critical section only becomes usable after
    /// CComCriticalSection_Init succeeds.
    /// </summary>
    internal static unsafe void CComCriticalSection_Construct(ATL.CComCriticalSection* self)
    {
    }

    /// <summary>
    /// Initializes the critical section that starts at self and returns an HRESULT: 0 on success,
    /// otherwise the last Win32 error converted the same way as HRESULT_FROM_WIN32.
    /// </summary>
    internal static unsafe int CComCriticalSection_Init(ATL.CComCriticalSection* self)
    {
        int result = 0;
        // A zero result from this call is treated as failure, which is why GetLastError is read
        // straight away, before any other API call can overwrite it.
        if (sli((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
        {
            uint lastError = GetLastError();
            uint result2;
            if ((int)lastError <= 0)
            {
                result2 = lastError;
            }
            else
            {
                // The HRESULT_FROM_WIN32 conversion is repeated inline: a positive error such as 8
                // becomes 0x80070008.
                result2 = (lastError & 65535) | 2147942400u;
            }
            result = (int)result2;
        }
        return result;
    }

    /// <summary>
    /// Releases the critical section's resources. It always reports 0, so callers cannot detect a
    /// failure here.
    /// </summary>
    internal static unsafe int CComCriticalSection_Term(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// The module instance handle is the pointer-sized field at byte offset 4 of the module
    /// structure.
    /// </summary>
    internal static unsafe HINSTANCE__* CAtlBaseModule_GetModuleInstance(ATL.CAtlBaseModule* self)
    {
        return *(HINSTANCE__**)((byte*)self + 4);
    }

    /// <summary>
    /// Allocates from the heap whose handle is stored at offset 4 of self, with no flags. The
    /// caller gets the raw HeapAlloc result, which is null when allocation fails.
    /// </summary>
    internal static unsafe void* CWin32Heap_Allocate(ATL.CWin32Heap* self, uint nBytes)
    {
        return HeapAlloc(*(void**)((byte*)self + 4), 0u, nBytes);
    }

    /// <summary>
    /// A null pointer is ignored, so freeing null is a no-op, as it is with the C runtime free.
    /// </summary>
    internal static unsafe void CWin32Heap_Free(ATL.CWin32Heap* self, void* p)
    {
        if (p != null)
        {
            HeapFree(*(void**)((byte*)self + 4), 0u, p);
        }
    }

    /// <summary>
    /// Passes p straight to HeapSize with the heap handle at offset 4. Unlike Free, this method has
    /// no null check.
    /// </summary>
    internal static unsafe uint CWin32Heap_GetSize(ATL.CWin32Heap* self, void* p)
    {
        return HeapSize(*(void**)((byte*)self + 4), 0u, p);
    }

    /// <summary>
    /// Copy-constructs a BSTR wrapper by duplicating the source string. The new string belongs to
    /// self.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CComBSTR* CComBSTR_CopyConstruct(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        *(char**)self = CComBSTR_Copy(src);
        // A null copy is an error only when the source held a string. Copying a null source gives
        // a null self without throwing. The code passed is the one AtlThrow routes to the memory
        // exception.
        if (*(int*)src != 0 && *(char**)self == null)
        {
            AtlThrow(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Returns a new BSTR holding a byte-exact copy of self's string, or null when self holds none.
    /// </summary>
    internal static unsafe char* CComBSTR_Copy(ATL.CComBSTR* self)
    {
        char* chPtr = *(char**)self;
        if (chPtr == null)
        {
            return null;
        }
        // The byte length, rather than the character count, is used so that the length prefix is
        // reproduced exactly, including any embedded null characters.
        uint num = SysStringByteLen(chPtr);
        return SysAllocStringByteLen((sbyte*)chPtr, num);
    }

    /// <summary>
    /// The U1 marshalling attribute makes the bool return a single byte, matching a native one-byte
    /// bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CComBSTR_IsNull(ATL.CComBSTR* self)
    {
        // A wrapper is null when its first 4-byte field, the string pointer, is zero.
        return *(int*)self == 0;
    }

    /// <summary>
    /// Copy-constructs a VARIANT wrapper from another wrapper and throws if the copy fails.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CComVariant* CComVariant_CopyConstruct(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        // The type field was set to 0 just before this call so that VariantCopy, which clears its
        // destination first, does not treat uninitialized memory as a value to free.
        int num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        // On failure the destination is marked with type 10 and the failing code is stored at
        // offset 8 before the throw, so the object is left in a defined state.
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((byte*)self + 8) = num;
            AtlThrow(num);
        }
        return self;
    }

    /// <summary>
    /// Returns the VariantCopy HRESULT to the caller without throwing, unlike InternalCopy.
    /// </summary>
    internal static unsafe int CComVariant_Copy(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Same failure handling as the copy constructor: type 10, the code at offset 8, then AtlThrow.
    /// The destination is not reset first, so self must already hold a valid VARIANT.
    /// </summary>
    internal static unsafe void CComVariant_InternalCopy(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int num = VariantCopy((tagVARIANT*)self, pSrc);
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((byte*)self + 8) = num;
            AtlThrow(num);
        }
    }

    /// <summary>
    /// Lays out the shared empty string data. The manager pointer at offset 0 stays null until
    /// CNilStringData_SetManager is called, the int at offset 12 is set to 2, and the two shorts at
    /// offsets 16 and 18 are zero, so the character buffer starts with a null terminator.
    /// </summary>
    internal static unsafe ATL.CNilStringData* CNilStringData_Construct(ATL.CNilStringData* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 12) = 2;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(short*)((byte*)self + 16) = 0;
        *(short*)((byte*)self + 18) = 0;
        return self;
    }

    /// <summary>
    /// Stores the manager pointer in the first field, the same slot that the constructor cleared.
    /// </summary>
    internal static unsafe void CNilStringData_SetManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(ATL.IAtlStringMgr**)self = pMgr;
    }

    /// <summary>
    /// The span is a single 64-bit value, so a copy moves just those 8 bytes.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CFileTimeSpan* CFileTimeSpan_CopyConstruct(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    /// <summary>
    /// Managed initialization does nothing here and reports 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// CObject construction and destruction do no work. The object is returned as passed.
    /// </summary>
    internal static unsafe CObject* CObject_Construct(CObject* self)
    {
        return self;
    }

    internal static unsafe void CObject_Destruct(CObject* self)
    {
    }

    internal static unsafe void CObject_Serialize(CObject* self, CArchive* ar)
    {
    }

    /// <summary>
    /// Forwards to the single-argument delete overload.
    /// </summary>
    internal static unsafe void CObject_OperatorDelete(void* p)
    {
        delete(p);
    }

    internal static unsafe void CObject_AssertValid(CObject* self)
    {
    }

    internal static unsafe void CObject_Dump(CObject* self, CDumpContext* dc)
    {
    }

    /// <summary>
    /// Returns 1 when bit 0 of the flag word at offset 24 is clear, and 0 when it is set. For
    /// example, a flag word of 0 gives 1, while 1 or 3 give 0.
    /// </summary>
    internal static unsafe int CArchive_IsStoring(CArchive* self)
    {
        return ~*(int*)((byte*)self + 24) & 1;
    }

    /// <summary>
    /// Copy construction touches only the member at offset 20, passing it to the helper shown. No
    /// other field is read from arSrc.
    /// </summary>
    [SpecialName]
    internal static unsafe CArchive* CArchive_CopyConstruct(CArchive* self, CArchive* arSrc)
    {
        sqr((ATL.fb*)((byte*)self + 20));
        return self;
    }

    /// <summary>
    /// Reads exactly nCount bytes into lpBuf. Any shorter read raises an archive exception with
    /// cause 3, so callers never see a partial buffer returned without an error.
    /// </summary>
    internal static unsafe void CArchive_EnsureRead(CArchive* self, void* lpBuf, uint nCount)
    {
        if (srn(self, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, null);
        }
    }

    /// <summary>
    /// Nothing is copied from the source dump context.
    /// </summary>
    [SpecialName]
    internal static unsafe CDumpContext* CDumpContext_CopyConstruct(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// Transfers ownership of the handle. The value moves to self and the source's first field is
    /// cleared, so only one wrapper will ever close it.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CHandle* CHandle_CopyConstruct(ATL.CHandle* self, ATL.CHandle* h)
    {
        *(nint*)self = *(nint*)h;
        *(int*)h = 0;
        return self;
    }

    /// <summary>
    /// Stores h without closing any handle self may already hold, so attaching over a live handle
    /// loses track of the old one.
    /// </summary>
    internal static unsafe void CHandle_Attach(ATL.CHandle* self, void* h)
    {
        *(void**)self = h;
    }

    /// <summary>
    /// Hands the handle back to the caller and clears self, so a later cleanup of self leaves the
    /// returned handle open.
    /// </summary>
    internal static unsafe void* CHandle_Detach(ATL.CHandle* self)
    {
        void* result = *(void**)self;
        *(int*)self = 0;
        return result;
    }

    /// <summary>
    /// Returns self. No factory bookkeeping is set up here.
    /// </summary>
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* CAtlReleaseManagedClassFactories_Construct(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers the function shown through _atexit_m so that it runs during process shutdown. It
    /// is passed as an unmanaged function pointer, not as a delegate.
    /// </summary>
    internal static unsafe void RegisterAtExitHandler()
    {
        _atexit_m((delegate*<void>)(&jjc));
    }

    /// <summary>
    /// Moves the key handle and the two following fields from key to self, zeroing each source
    /// field. The slots sit at offsets 0, 4 and 8, so this layout relies on nint being 4 bytes.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CRegKey* CRegKey_CopyConstruct(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        // Every field is read into a local and cleared before anything is written to self. As a
        // result, copying a key onto itself still leaves it holding the original handle.
        HKEY__* hKey = *(HKEY__**)key;
        *(int*)key = 0;
        nint num = *(nint*)((byte*)key + 4);
        *(int*)((byte*)key + 4) = 0;
        nint num2 = *(nint*)((byte*)key + 8);
        *(int*)((byte*)key + 8) = 0;
        *(nint*)self = (nint)hKey;
        *(nint*)((byte*)self + 4) = num;
        *(nint*)((byte*)self + 8) = num2;
        return self;
    }

    /// <summary>
    /// Returns the key handle and clears all three fields, so the caller now owns closing the key.
    /// </summary>
    internal static unsafe HKEY__* CRegKey_Detach(ATL.CRegKey* self)
    {
        HKEY__* result = *(HKEY__**)self;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return result;
    }

    /// <summary>
    /// Takes the handle and resets the two following fields to zero. An existing key in self is
    /// overwritten without being closed.
    /// </summary>
    internal static unsafe void CRegKey_Attach(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(nint*)self = (nint)hKey;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// Validates the module structure, then prepares its lock. A null pointer or a cbSize other
    /// than 44 gives the same negative error code before any field is touched.
    /// </summary>
    internal static unsafe int AtlWinModuleInit(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        if (pWinModule == null)
        {
            return -2147024809;
        }
        if (pWinModule->cbSize != 44)
        {
            return -2147024809;
        }
        *(int*)((byte*)pWinModule + 28) = 0;
        // The critical section begins at offset 4, and its Init HRESULT becomes this method's
        // result, so a failure to create the lock reaches the caller.
        return CComCriticalSection_Init((ATL.CComCriticalSection*)((byte*)pWinModule + 4));
    }

    /// <summary>
    /// The manager object and its interface share an address, so the cast does not move the
    /// pointer.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* CAtlStringMgr_GetInterface(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }

    /// <summary>
    /// Constructing the static initializer runs the same call as InitializeStringManager, then
    /// returns self.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* CAtlStringMgrStaticInitializer_Construct(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        jjk();
        return self;
    }

    internal static unsafe void* CAtlStringMgrStaticInitializer_GetPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return self;
    }

    internal static unsafe void InitializeStringManager()
    {
        jjk();
    }

    internal static unsafe void ExceptionPtr_Destruct(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Both pointer-sized words are zeroed before the copy, so the copy routine sees an empty
    /// destination instead of leftover memory.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* ExceptionPtr_CopyConstruct(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Forwards to the single-argument new overload and returns its pointer.
    /// </summary>
    internal static unsafe void* AllocateBytes(uint _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// The container and fake proxy helpers do nothing: no proxy is allocated, exchanged or
    /// released.
    /// </summary>
    internal static unsafe void ContainerBase0_Construct(std._Container_base0* self)
    {
    }

    internal static unsafe void ContainerBase0_Exchange(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal static unsafe void ContainerBase0_AllocProxy(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// A copied iterator takes the first word of the source but starts with its second word
    /// cleared, so it is not linked to the source's chain.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Iterator_base12* IteratorBase12_CopyConstruct(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Assignment copies only the first word and leaves self's second word as it was.
    /// </summary>
    internal static unsafe std._Iterator_base12* IteratorBase12_Assign(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = *(int*)_Right;
        return self;
    }

    internal static unsafe std._Fake_proxy_ptr_impl* FakeProxyPtrImpl_Construct(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return self;
    }

    internal static unsafe void FakeProxyPtrImpl_Release(std._Fake_proxy_ptr_impl* self)
    {
    }

    [SpecialName]
    internal static unsafe std.hd* StdHd_CopyConstruct(std.hd* self, std.hd* other)
    {
        return self;
    }

    /// <summary>
    /// Only the first 4-byte field is cleared. Any other fields keep whatever the memory held.
    /// </summary>
    internal static unsafe VALTANODma* VALTANODma_Construct(VALTANODma* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the current system color for index 8. The value is read on each call, so it follows
    /// changes to the user's color settings.
    /// </summary>
    internal static uint WKRelDefaultTextColor()
    {
        return GetSysColor(8);
    }

    /// <summary>
    /// Same lookup as above, for system color index 5.
    /// </summary>
    internal static uint WKRelDefaultInteriorColor()
    {
        return GetSysColor(5);
    }

    /// <summary>
    /// Each ForwardToStd overload reinterprets the pointer as a std type at the same address and
    /// passes it to one helper. The cast changes no memory, so the two layouts must agree.
    /// </summary>
    internal static unsafe void ForwardToStd(ii* self)
    {
        lco((std.bjc*)self);
    }

    internal static unsafe void ForwardToStd(ij* self)
    {
        lci((std.bja*)self);
    }

    internal static unsafe void ForwardToStd(im* self)
    {
        lcf((std.biw*)self);
    }

    internal static unsafe void ForwardToStd(iq* self)
    {
        lbz((std.bip*)self);
    }

    internal static unsafe void ForwardToStd(iu* self)
    {
        lcc((std.biv*)self);
    }

    /// <summary>
    /// Copy construction hands both objects to the two-argument helper shown. This is not the
    /// one-argument overload used by CArchive_CopyConstruct.
    /// </summary>
    [SpecialName]
    internal static unsafe VALTANOString* VALTANOString_CopyConstruct(VALTANOString* self, VALTANOString* other)
    {
        sqr((ATL.fb*)self, (ATL.fb*)other);
        return self;
    }

    internal static unsafe void ForwardToStd(ix* self)
    {
        lbw((std.bih*)self);
    }

    internal static unsafe void ForwardToStd(ja* self)
    {
        lbt((std.bic*)self);
    }

    internal static unsafe void ForwardToStd(jd* self)
    {
        lbq((std.bhz*)self);
    }

    internal static unsafe void ForwardToStd(jk* self)
    {
        lbk((std.bhn*)self);
    }

    internal static unsafe void ForwardToStd(jm* self)
    {
        lbh((std.bhi*)self);
    }

    internal static unsafe void ForwardToStd(jo* self)
    {
        lbe((std.bhe*)self);
    }

    internal static unsafe void ForwardToStd(jp* self)
    {
        lbb((std.bhd*)self);
    }

    internal static unsafe void ForwardToStd(jr* self)
    {
        lay((std.bha*)self);
    }

    internal static unsafe void ForwardToStd(jx* self)
    {
        lav((std.bgn*)self);
    }

    internal static unsafe void ForwardToStd(ka* self)
    {
        las((std.bgj*)self);
    }

    internal static unsafe void ForwardToStd(kd* self)
    {
        lap((std.bgf*)self);
    }

    internal static unsafe void ForwardToStd(kf* self)
    {
        lam((std.bgd*)self);
    }

    internal static unsafe void ForwardToStd(kg* self)
    {
        laj((std.bga*)self);
    }

    internal static unsafe void ForwardToStd(ki* self)
    {
        lag((std.bfy*)self);
    }

    internal static unsafe void ForwardToStd(kp* self)
    {
        lad((std.bfp*)self);
    }

    internal static unsafe void ForwardToStd(kv* self)
    {
        laa((std.bfc*)self);
    }

    internal static unsafe void ForwardToStd(ky* self)
    {
        kzx((std.beu*)self);
    }

    internal static unsafe void ForwardToStd(lb* self)
    {
        kzu((std.ber*)self);
    }

    internal static unsafe void ForwardToStd(le* self)
    {
        kzr((std.beo*)self);
    }

    internal static unsafe void ForwardToStd(li* self)
    {
        kzo((std.bei*)self);
    }

    internal static unsafe void ForwardToStd(ll* self)
    {
        kzl((std.bdz*)self);
    }

    internal static unsafe void ForwardToStd(lo* self)
    {
        kzi((std.bdq*)self);
    }

    internal static unsafe void ForwardToStd(lr* self)
    {
        kzf((std.bdm*)self);
    }

    internal static unsafe void ForwardToStd(lt* self)
    {
        kzc((std.bdk*)self);
    }

    internal static unsafe void ForwardToStd(lv* self)
    {
        kyz((std.bdi*)self);
    }

    internal static unsafe void ForwardToStd(lx* self)
    {
        kyw((std.bdg*)self);
    }

    internal static unsafe void ForwardToStd(mb* self)
    {
        kyt((std.bcz*)self);
    }

    internal static unsafe void ForwardToStd(md* self)
    {
        kyq((std.bcs*)self);
    }

    internal static unsafe void ForwardToStd(mf* self)
    {
        kyn((std.bcp*)self);
    }

    internal static unsafe void ForwardToStd(mh* self)
    {
        kyk((std.bcn*)self);
    }

    internal static unsafe void ForwardToStd(mi* self)
    {
        kyh((std.bcm*)self);
    }

    internal static unsafe void ForwardToStd(mj* self)
    {
        kye((std.bcl*)self);
    }

    internal static unsafe void ForwardToStd(mk* self)
    {
        kyb((std.bck*)self);
    }

    internal static unsafe void ForwardToStd(ml* self)
    {
        kxy((std.bcj*)self);
    }

    internal static unsafe void ForwardToStd(mm* self)
    {
        kxv((std.bci*)self);
    }

    internal static unsafe void ForwardToStd(mn* self)
    {
        kxs((std.bch*)self);
    }

    internal static unsafe void ForwardToStd(mo* self)
    {
        kxp((std.bcg*)self);
    }

    internal static unsafe void ForwardToStd(mp* self)
    {
        kxm((std.bcf*)self);
    }

    internal static unsafe void ForwardToStd(mr* self)
    {
        kxj((std.bcc*)self);
    }

    internal static unsafe void ForwardToStd(ms* self)
    {
        kxg((std.bcb*)self);
    }

    internal static unsafe void ForwardToStd(mv* self)
    {
        kxd((std.bbx*)self);
    }

    internal static unsafe void ForwardToStd(my* self)
    {
        kxa((std.bag*)self);
    }

    internal static unsafe void ForwardToStd(na* self)
    {
        kwx((std.azw*)self);
    }

    internal static unsafe void ForwardToStd(nc* self)
    {
        kwu((std.azs*)self);
    }

    internal static unsafe void ForwardToStd(ne* self)
    {
        kwr((std.azq*)self);
    }

    internal static unsafe void ForwardToStd(nh* self)
    {
        kwo((std.azh*)self);
    }

    internal static unsafe void ForwardToStd(nk* self)
    {
        kwl((std.aze*)self);
    }

    internal static unsafe void ForwardToStd(nn* self)
    {
        kwi((std.azb*)self);
    }

    internal static unsafe void ForwardToStd(nq* self)
    {
        kwf((std.ayy*)self);
    }

    internal static unsafe void ForwardToStd(nt* self)
    {
        kwc((std.ayv*)self);
    }

    internal static unsafe void ForwardToStd(nv* self)
    {
        kvz((std.ayr*)self);
    }

    internal static unsafe void ForwardToStd(oa* self)
    {
        kvw((std.ayh*)self);
    }

    internal static unsafe void ForwardToStd(oc* self)
    {
        kvt((std.ayf*)self);
    }

    internal static unsafe void ForwardToStd(of* self)
    {
        kvq((std.ayc*)self);
    }

    internal static unsafe void ForwardToStd(oh* self)
    {
        kvn((std.axz*)self);
    }

    internal static unsafe void ForwardToStd(oi* self)
    {
        kvk((std.axy*)self);
    }

    internal static unsafe void ForwardToStd(oj* self)
    {
        kvh((std.axx*)self);
    }

    internal static unsafe void ForwardToStd(ok* self)
    {
        kve((std.axw*)self);
    }

    internal static unsafe void ForwardToStd(ol* self)
    {
        kvb((std.axv*)self);
    }

    internal static unsafe void ForwardToStd(oo* self)
    {
        kuy((std.axs*)self);
    }

    internal static unsafe void ForwardToStd(oq* self)
    {
        kuv((std.axp*)self);
    }

    internal static unsafe void ForwardToStd(ou* self)
    {
        kus((std.axm*)self);
    }

    internal static unsafe void ForwardToStd(ow* self)
    {
        kup((std.axk*)self);
    }

    internal static unsafe void ForwardToStd(ox* self)
    {
        kum((std.axj*)self);
    }

    internal static unsafe void ForwardToStd(pa* self)
    {
        kuj((std.axg*)self);
    }

    internal static unsafe void ForwardToStd(pc* self)
    {
        kug((std.axd*)self);
    }

    internal static unsafe void ForwardToStd(pg* self)
    {
        kud((std.awx*)self);
    }

    internal static unsafe void ForwardToStd(pj* self)
    {
        kua((std.awm*)self);
    }

    internal static unsafe void ForwardToStd(pl* self)
    {
        ktx((std.awe*)self);
    }

    /// <summary>
    /// This overload follows the same cast-and-call pattern. Its target helper comes from elsewhere
    /// in the std helper set than those of the neighbouring overloads.
    /// </summary>
    internal static unsafe void ForwardToStd(po* self)
    {
        lbn((std.bhq*)self);
    }

    internal static unsafe void ForwardToStd(pv* self)
    {
        ktu((std.avv*)self);
    }

    internal static unsafe void ForwardToStd(pw* self)
    {
        ktr((std.avu*)self);
    }

    internal static unsafe void ForwardToStd(pz* self)
    {
        kto((std.avr*)self);
    }

    internal static unsafe void ForwardToStd(qc* self)
    {
        ktl((std.avo*)self);
    }

    internal static unsafe void ForwardToStd(qi* self)
    {
        kti((std.auv*)self);
    }

    internal static unsafe void ForwardToStd(qk* self)
    {
        ktf((std.aur*)self);
    }

    internal static unsafe void ForwardToStd(ql* self)
    {
        ktc((std.auq*)self);
    }

    internal static unsafe void ForwardToStd(qm* self)
    {
        ksz((std.aup*)self);
    }

    internal static unsafe void ForwardToStd(qn* self)
    {
        ksw((std.auo*)self);
    }

    internal static unsafe void ForwardToStd(qo* self)
    {
        kst((std.aun*)self);
    }

    internal static unsafe void ForwardToStd(qp* self)
    {
        ksq((std.aum*)self);
    }

    internal static unsafe void ForwardToStd(qr* self)
    {
        ksn((std.aug*)self);
    }

    internal static unsafe void ForwardToStd(qt* self)
    {
        ksk((std.aud*)self);
    }

    internal static unsafe void ForwardToStd(qv* self)
    {
        ksf((std.atp*)self);
    }

    internal static unsafe void ForwardToStd(qx* self)
    {
        ksc((std.ati*)self);
    }

    internal static unsafe void ForwardToStd(qz* self)
    {
        krz((std.ate*)self);
    }

    internal static unsafe void ForwardToStd(rc* self)
    {
        krw((std.asy*)self);
    }

    internal static unsafe void ForwardToStd(rf* self)
    {
        kru((std.asr*)self);
    }

    internal static unsafe void ForwardToStd(rh* self)
    {
        krr((std.asn*)self);
    }

    internal static unsafe void ForwardToStd(rr* self)
    {
        kro((std.arr*)self);
    }

    internal static unsafe void ForwardToStd(rs* self)
    {
        krl((std.arq*)self);
    }

    internal static unsafe void ForwardToStd(rv* self)
    {
        kri((std.ark*)self);
    }

    internal static unsafe void ForwardToStd(rx* self)
    {
        krf((std.ari*)self);
    }

    internal static unsafe void ForwardToStd(sa* self)
    {
        krc((std.arb*)self);
    }

    internal static unsafe void ForwardToStd(sc* self)
    {
        lcr((std.bjk*)self);
    }

    internal static unsafe void ForwardToStd(se* self)
    {
        kqz((std.aqx*)self);
    }

    internal static unsafe void ForwardToStd(sg* self)
    {
        kqw((std.aqv*)self);
    }

    internal static unsafe void ForwardToStd(sk* self)
    {
        kqt((std.aqa*)self);
    }

    internal static unsafe void ForwardToStd(sp* self)
    {
        kqq((std.apn*)self);
    }

    internal static unsafe void ForwardToStd(sr* self)
    {
        kqn((std.apl*)self);
    }

    internal static unsafe void ForwardToStd(st* self)
    {
        kqk((std.apf*)self);
    }

    internal static unsafe void ForwardToStd(sw* self)
    {
        kqh((std.aoy*)self);
    }

    internal static unsafe void ForwardToStd(sx* self)
    {
        kqe((std.aox*)self);
    }

    internal static unsafe void ForwardToStd(ta* self)
    {
        kqb((std.anx*)self);
    }

    internal static unsafe void ForwardToStd(te* self)
    {
        kpy((std.ant*)self);
    }

    internal static unsafe void ForwardToStd(tf* self)
    {
        kpv((std.ans*)self);
    }

    internal static unsafe void ForwardToStd(ti* self)
    {
        kps((std.ani*)self);
    }

    internal static unsafe void ForwardToStd(tq* self)
    {
        kpp((std.amy*)self);
    }

    internal static unsafe void ForwardToStd(tr* self)
    {
        kpm((std.amx*)self);
    }

    /// <summary>
    /// The parameter type here is in the std namespace, unlike the other overloads, but it is still
    /// only reinterpreted before the call.
    /// </summary>
    internal static unsafe void ForwardToStd(std.tt* self)
    {
        kia((std.bjb*)self);
    }

    internal static unsafe void ForwardToStd(tw* self)
    {
        kpj((std.aka*)self);
    }

    internal static unsafe void ForwardToStd(ty* self)
    {
        kpg((std.ajp*)self);
    }

    internal static unsafe void ForwardToStd(ua* self)
    {
        kpd((std.ajn*)self);
    }

    internal static unsafe void ForwardToStd(ud* self)
    {
        ksi((std.atv*)self);
    }

    internal static unsafe void ForwardToStd(uk* self)
    {
        kpa((std.aim*)self);
    }

    internal static unsafe void ForwardToStd(ur* self)
    {
        kox((std.aia*)self);
    }

    internal static unsafe void ForwardToStd(us* self)
    {
        kou((std.ahz*)self);
    }

    internal static unsafe void ForwardToStd(ut* self)
    {
        kor((std.ahy*)self);
    }

    internal static unsafe void ForwardToStd(uu* self)
    {
        koo((std.ahx*)self);
    }

    internal static unsafe void ForwardToStd(uw* self)
    {
        kol((std.ahu*)self);
    }

    internal static unsafe void ForwardToStd(ux* self)
    {
        koi((std.aht*)self);
    }

    internal static unsafe void ForwardToStd(uz* self)
    {
        kof((std.aho*)self);
    }

    internal static unsafe void ForwardToStd(vb* self)
    {
        koc((std.ahm*)self);
    }

    internal static unsafe void ForwardToStd(vf* self)
    {
        knz((std.ahe*)self);
    }

    internal static unsafe void ForwardToStd(vi* self)
    {
        knw((std.agd*)self);
    }

    internal static unsafe void ForwardToStd(vs* self)
    {
        knt((std.aft*)self);
    }

    internal static unsafe void ForwardToStd(vt* self)
    {
        knq((std.afs*)self);
    }

    internal static unsafe void ForwardToStd(vu* self)
    {
        knn((std.afr*)self);
    }

    internal static unsafe void ForwardToStd(vz* self)
    {
        knk((std.afj*)self);
    }

    internal static unsafe void ForwardToStd(we* self)
    {
        knh((std.afe*)self);
    }

    /// <summary>
    /// Last of the forwarding overloads. As with the others, the object is passed on and nothing is
    /// returned.
    /// </summary>
    internal static unsafe void ForwardToStd(wi* self)
    {
        kne((std.afa*)self);
    }
}
