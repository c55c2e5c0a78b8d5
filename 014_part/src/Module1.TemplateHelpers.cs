/*
 * Provides low-level helpers over raw native memory. It covers pointer reinterpretations and
 * pass-throughs between layout types, sized array allocation, capacity checks, buffer release and
 * a small uint iterator, plus conversions between native order codes and the order-status enums.
 * Each allocation helper rejects a count above a per-element-size ceiling, multiplies by the
 * element size, returns null for zero bytes, and sends 4096 bytes or more to bhuv and smaller
 * sizes to @new. Release helpers read the first 8 bytes of a holder as an address and call the
 * matching routine only when that word is nonzero. Reserve helpers check the requested capacity
 * against the same ceiling the paired allocator uses before calling their grow routine.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using NativeLayouts;
using Radar.API.Model.Comercial.Dados.Pedido;

internal partial class Module1
{
    /// <summary>
    /// Ignores other and returns self unchanged, so an assignment routed through here copies no
    /// bytes.
    /// </summary>
    [SpecialName]
    internal unsafe static gfr* PassThroughGfrOperand(gfr* self, gfr* other)
    {
        return self;
    }

    [SpecialName]
    internal unsafe static clj* PassThroughClj(clj* self, clj* other)
    {
        return self;
    }

    internal unsafe static gfr* IdentityGfr(gfr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static VALTANODadosDF_Adiantamento** IdentityAdiantamentoPointer(VALTANODadosDF_Adiantamento** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Loads the element pointer stored in the slot; the slot itself is not checked for null.
    /// </summary>
    internal unsafe static VALTANODadosDF_Adiantamento* DereferenceAdiantamentoPointer(VALTANODadosDF_Adiantamento** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Same pass-through shape across layout types: the clj argument is never read and self comes
    /// back as is.
    /// </summary>
    internal unsafe static byo* PassThroughByo(byo* self, clj* other)
    {
        return self;
    }

    /// <summary>
    /// Reinterprets the same address as gfr*; no bytes are read or moved.
    /// </summary>
    internal unsafe static gfr* CastGfqToGfr(FulcrumRecord* self)
    {
        return (gfr*)self;
    }

    /// <summary>
    /// Takes the first 8 bytes of the frame as the stored address and passes it to byba only when
    /// nonzero, so a frame whose first word is zero is left alone.
    /// </summary>
    internal unsafe static void FreeGfuBuffer(FlintFrame* self)
    {
        ulong num = *(ulong*)self;
        if (num != 0L)
        {
            byba(num);
        }
    }

    internal unsafe static gfr* CastGfoToGfr(NativeRecord67* self)
    {
        return (gfr*)self;
    }

    /// <summary>
    /// Compares the request with GetGfoMaxSize, the ceiling AllocateAdiantamentoArray also
    /// enforces, and calls bycf when it is exceeded; bycg is then called with the requested
    /// capacity.
    /// </summary>
    internal unsafe static void ReserveGfoCapacity(NativeRecord67* self, ulong _Newcapacity)
    {
        if (_Newcapacity > GetGfoMaxSize(self))
        {
            bycf();
        }
        bycg(self, _Newcapacity);
    }

    internal unsafe static clj* CastClnToClj(cln* self)
    {
        return (clj*)self;
    }

    internal unsafe static VALTANODadosDF_Adiantamento** IdentityAdiantamentoPointerAlt(VALTANODadosDF_Adiantamento** _Arg)
    {
        return _Arg;
    }

    internal unsafe static clj* IdentityClj(clj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static VALTANODadosDF_Adiantamento* IdentityAdiantamento(VALTANODadosDF_Adiantamento* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static gfr* CastGfqToGfrAlt(FulcrumRecord* self)
    {
        return (gfr*)self;
    }

    /// <summary>
    /// Fixed ceiling that ignores self: 329406144173384850 × 56 = 18446744073709551600, the largest
    /// multiple of 56 not above ulong.MaxValue, so any count up to this keeps the byte computation
    /// in AllocateAdiantamentoArray within 64 bits.
    /// </summary>
    internal unsafe static ulong GetGfoMaxSize(NativeRecord67* self)
    {
        return 329406144173384850uL;
    }

    internal unsafe static clj* CastCllToClj(RawBlob16_76* self)
    {
        return (clj*)self;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each cc as one 64-bit word; anything beyond those bytes
    /// does not affect the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualCc(cc* self, cc* _Right)
    {
        int result;
        if (*(long*)self != *(long*)_Right)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Reads the first word of cc as an address and steps 16 bytes past it, because adding 16/4 = 4
    /// to a uint* moves 4 × 4 bytes; a stored address of 1000 yields 1016.
    /// </summary>
    internal unsafe static uint* GetCcDataAddress(cc* self)
    {
        return (uint*)(*(long*)self) + 16L / 4L;
    }

    /// <summary>
    /// Copies only the first 8-byte word of cln into target and returns target so the call can be
    /// chained; the rest of target keeps its old contents.
    /// </summary>
    internal unsafe static cc* CopyClnToCc(cln* self, cc* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal unsafe static clo* PassThroughClo(clo* self, clj* other)
    {
        return self;
    }

    internal unsafe static VALTANODadosDF_Adiantamento* IdentityAdiantamentoValue(VALTANODadosDF_Adiantamento* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences the count and defers to AllocateAdiantamentoArray, so the 56-byte element size,
    /// ceiling and zero-count rule all come from there.
    /// </summary>
    internal unsafe static VALTANODadosDF_Adiantamento* AllocateAdiantamentoFromCount(gfr* _Al, ulong* _Count)
    {
        return AllocateAdiantamentoArray(_Al, *_Count);
    }

    internal unsafe static uint* IdentityUintPointer(uint* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyGfzStorage(gfz* self)
    {
        bydn((gga*)self);
    }

    /// <summary>
    /// Same ceiling as GetGfoMaxSize; the allocator argument is not read.
    /// </summary>
    internal unsafe static ulong GetGfrMaxSize(gfr* allocator)
    {
        return 329406144173384850uL;
    }

    /// <summary>
    /// Exact complement of IsNotEqualCc: equal when the first 8-byte words match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualCc(cc* self, cc* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Stores the node pointer in target's first word; self is not read, so the result depends only
    /// on _Where.
    /// </summary>
    internal unsafe static gfy* InitGfyFromClm(cln* self, gfy* target, clm* _Where)
    {
        *(clm**)target = _Where;
        return target;
    }

    internal unsafe static uint* IdentityUintPointerAlt(uint* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the node is kept; the list argument is not stored, so a gfy built here carries no link
    /// back to its list.
    /// </summary>
    internal unsafe static gfy* AssignGfyFromClm(gfy* self, clm* node, clk* list)
    {
        *(clm**)self = node;
        return self;
    }

    internal unsafe static ggc* AssignGgcFromClm(ggc* self, clm* node, clk* list)
    {
        *(clm**)self = node;
        return self;
    }

    internal unsafe static gfy* IdentityGfy(gfy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 4 bytes behind source into _Ptr; reading them as int rather than uint keeps the
    /// bit pattern identical, and the allocator is not read.
    /// </summary>
    internal unsafe static void CopyUintValue(clj* allocator, uint* _Ptr, uint* source)
    {
        *(int*)_Ptr = *(int*)source;
    }

    /// <summary>
    /// Returns the previous node pointer and stores the new one in its place: if *_Val holds A and
    /// *_New_val holds B, the call returns A, leaves B in *_Val and does not change *_New_val.
    /// </summary>
    internal unsafe static clm* ExchangeClmPointer(clm** _Val, void** _New_val)
    {
        clm* result = *_Val;
        *_Val = (clm*)*_New_val;
        return result;
    }

    internal unsafe static clk* IdentityClk(clk* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the node pointer as a raw 64-bit word, with no ownership transfer or clearing of the
    /// source.
    /// </summary>
    internal unsafe static void AssignClmPointer(clm** _Obj, clm** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static VALTANODadosDF_Adiantamento* AllocateAdiantamentoArray(gfr* self, ulong _Count)
    {
        if (_Count > 329406144173384850uL)
        {
            bhvi();
        }
        ulong num = _Count * 56;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            // The boundary is inclusive, so a request of exactly 4096 bytes takes the bhuv path.
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (VALTANODadosDF_Adiantamento*)voidP;
    }

    /// <summary>
    /// 768614336404564650 × 24 = 18446744073709551600, matching the 24-byte node size used by
    /// AllocateClmArray and by the delete calls that free clm blocks.
    /// </summary>
    internal unsafe static ulong GetClnMaxSize(cln* self)
    {
        return 768614336404564650uL;
    }

    /// <summary>
    /// Reads the first 4 bytes of cls as a float; CastClsToFloat returns the address of that same
    /// value.
    /// </summary>
    internal unsafe static float ReadFloatValue(cls* self)
    {
        return *(float*)self;
    }

    internal unsafe static clm** IdentityClmPointer(clm** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 2305843009213693951 × 8 = 18446744073709551608, the ceiling for 8-byte elements, as in
    /// AllocateCcArray and AllocateStringArray.
    /// </summary>
    internal unsafe static ulong GetClrMaxSize(clr* self)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// The guard's first word holds its target; a zero word skips byej, so a guard set up with a
    /// null target releases nothing.
    /// </summary>
    internal unsafe static void ReleaseClearGuard(cls._Clear_guard* self)
    {
        ulong num = *(ulong*)self;
        if (num != 0L)
        {
            byej(num);
        }
    }

    /// <summary>
    /// Records the target in the guard's first word, the word ReleaseClearGuard later reads.
    /// </summary>
    internal unsafe static cls._Clear_guard* InitClearGuard(cls._Clear_guard* self, cls* _Target_)
    {
        *(cls**)self = _Target_;
        return self;
    }

    internal unsafe static ulong GetCljMaxSize(clj* allocator)
    {
        return 768614336404564650uL;
    }

    internal unsafe static float* CastClsToFloat(cls* self)
    {
        return (float*)self;
    }

    internal unsafe static clo* CastClqToClo(RawBlob24_77* self)
    {
        return (clo*)self;
    }

    internal unsafe static ulong GetCloMaxSize(clo* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static void NoOpClk(clk* self)
    {
    }

    /// <summary>
    /// Returns a byte count, the element count times 256, after bhvi is called for counts above
    /// 72057594037927935, the floor of ulong.MaxValue / 256; 3 gives 768.
    /// </summary>
    internal static ulong GetMaxCount256Bytes(ulong _Count)
    {
        if (_Count > 72057594037927935uL)
        {
            bhvi();
        }
        return _Count * 256;
    }

    /// <summary>
    /// Same pattern for 192-byte elements; the limit is the floor of ulong.MaxValue / 192, so the
    /// largest accepted count gives 18446744073709551552.
    /// </summary>
    internal static ulong GetMaxCount192Bytes(ulong _Count)
    {
        if (_Count > 96076792050570581uL)
        {
            bhvi();
        }
        return _Count * 192;
    }

    /// <summary>
    /// Same pattern for 240-byte elements: 2 gives 480.
    /// </summary>
    internal static ulong GetMaxCount240Bytes(ulong _Count)
    {
        if (_Count > 76861433640456465uL)
        {
            bhvi();
        }
        return _Count * 240;
    }

    /// <summary>
    /// Same pattern for 296-byte elements.
    /// </summary>
    internal static ulong GetMaxCount296Bytes(ulong _Count)
    {
        if (_Count > 62320081330099836uL)
        {
            bhvi();
        }
        return _Count * 296;
    }

    /// <summary>
    /// Same pattern for 344-byte elements.
    /// </summary>
    internal static ulong GetMaxCount344Bytes(ulong _Count)
    {
        if (_Count > 53624256028225440uL)
        {
            bhvi();
        }
        return _Count * 344;
    }

    /// <summary>
    /// Same pattern for 552-byte elements.
    /// </summary>
    internal static ulong GetMaxCount552Bytes(ulong _Count)
    {
        if (_Count > 33418014626285419uL)
        {
            bhvi();
        }
        return _Count * 552;
    }

    /// <summary>
    /// Same pattern for 120-byte elements; 153722867280912930 × 120 = 18446744073709551600 is the
    /// largest accepted product.
    /// </summary>
    internal static ulong GetMaxCount120Bytes(ulong _Count)
    {
        if (_Count > 153722867280912930uL)
        {
            bhvi();
        }
        return _Count * 120;
    }

    internal static ulong GetMaxCount280Bytes(ulong _Count)
    {
        if (_Count > 65881228834676970uL)
        {
            bhvi();
        }
        return _Count * 280;
    }

    internal static ulong GetMaxCount160Bytes(ulong _Count)
    {
        if (_Count > 115292150460684697uL)
        {
            bhvi();
        }
        return _Count * 160;
    }

    internal static ulong GetMaxCount328Bytes(ulong _Count)
    {
        if (_Count > 56240073395455950uL)
        {
            bhvi();
        }
        return _Count * 328;
    }

    internal static ulong GetMaxCount488Bytes(ulong _Count)
    {
        if (_Count > 37800705069076950uL)
        {
            bhvi();
        }
        return _Count * 488;
    }

    /// <summary>
    /// Reports false for every pair, including a value compared with itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEtyEqualAlwaysFalse(ety* self, ety* other)
    {
        return false;
    }

    internal static ulong GetMaxCount464Bytes(ulong _Count)
    {
        if (_Count > 39755913951960240uL)
        {
            bhvi();
        }
        return _Count * 464;
    }

    internal static uint CeilingLog2(ulong _Value)
    {
        return cmwk(_Value - 1) + 1;
    }

    /// <summary>
    /// An equality test, not an ordering: it returns 1 when the two ushorts match and 0 otherwise,
    /// so 5 and 5 give 1 and 5 and 7 give 0. Null pointers are checked before being read.
    /// </summary>
    internal unsafe static int CompareUshortElements(ushort* pElement1, ushort* pElement2)
    {
        if (pElement1 == null || pElement2 == null)
        {
            AfxThrowInvalidArgException();
        }
        int result;
        if (*pElement1 == *pElement2)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    [SpecialName]
    internal unsafe static ety* PassThroughEty(ety* self, ety* other)
    {
        return self;
    }

    internal unsafe static void NoOpContainerBase(_Container_base0* self, _Container_base0* other)
    {
    }

    /// <summary>
    /// Maps a status code: 0 and 80 pass through, 12 goes to AfxThrowMemoryException, and every
    /// other value, including 22 and 34, goes to AfxThrowInvalidArgException. When none of those
    /// calls leaves the method, the input is returned unchanged.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            default:
                AfxThrowInvalidArgException();
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            case 0:
            case 80:
                break;
        }
        return error;
    }

    /// <summary>
    /// Runs bymo with the destination, its capacity, the source and the count, then applies the
    /// same status mapping as AfxCrtErrorCheck; the status is not returned.
    /// </summary>
    internal unsafe static void CheckStringCopyResult(void* _S1, ulong _S1max, void* _S2, ulong _N)
    {
        int num = bymo(_S1, _S1max, _S2, _N);
        switch (num)
        {
            default:
                AfxThrowInvalidArgException();
                break;
            case 12:
                AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
            case 0:
            case 80:
                break;
        }
    }

    /// <summary>
    /// This and GetKeyHashRight both forward the same key pointer to byfk, so for one key they give
    /// the same value.
    /// </summary>
    internal unsafe static ulong GetKeyHashLeft(uint* _Keyval)
    {
        return byfk(_Keyval);
    }

    internal unsafe static ulong GetKeyHashRight(uint* _Keyval)
    {
        return byfk(_Keyval);
    }

    /// <summary>
    /// cmwt's return is compared with nCount; any other value, such as 10 for a 16-byte request,
    /// leads to AfxThrowArchiveException(3, null).
    /// </summary>
    internal unsafe static void WriteArchiveBuffer(CArchive* self, void* lpBuf, uint nCount)
    {
        if (cmwt(self, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, null);
        }
    }

    internal unsafe static void NoOpCObject(CObject* self)
    {
    }

    internal unsafe static CObject* IdentityCObject(CObject* self)
    {
        return self;
    }

    /// <summary>
    /// Reads the stored base address and indexes it in uint units, so _Pos 3 points 12 bytes past
    /// the base; no bounds check is made.
    /// </summary>
    internal unsafe static uint* GetUintAtIndex(azd* self, ulong _Pos)
    {
        return (uint*)(*(long*)self) + _Pos;
    }

    /// <summary>
    /// The iterator is a single 8-byte word holding the current uint address.
    /// </summary>
    internal unsafe static uint* GetIteratorPointer(LayoutBlock8Slot66* self)
    {
        return (uint*)(*(long*)self);
    }

    /// <summary>
    /// Adds 4 to the stored address, one uint element, and returns self so the step can be chained
    /// like a prefix increment.
    /// </summary>
    internal unsafe static LayoutBlock8Slot66* AdvanceIterator(LayoutBlock8Slot66* self)
    {
        *(long*)self = *(long*)self + 4L;
        return self;
    }

    /// <summary>
    /// Only the element pointer is stored; the container argument is not recorded.
    /// </summary>
    internal unsafe static LayoutBlock8Slot66* InitIterator(LayoutBlock8Slot66* self, uint* _Parg, _Container_base0* _Pvector)
    {
        *(uint**)self = _Parg;
        return self;
    }

    internal unsafe static chu* IdentityChu(chu* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Starts an iterator at azd's first word, the same base GetUintAtIndex indexes from, so it
    /// lands on element 0.
    /// </summary>
    internal unsafe static LayoutBlock8Slot66* CopyIteratorFromAzd(azd* self, LayoutBlock8Slot66* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// True when the first 8 bytes, read as one long, have any bit set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNonZeroValue(REG_WKDMAHMSUTC* self)
    {
        int result;
        if (*(long*)self != 0L)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    internal unsafe static void NoOpIteratorCompare(LayoutBlock8Slot66* self, LayoutBlock8Slot66* _Right)
    {
    }

    /// <summary>
    /// Iterators match when their stored addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIteratorEqual(LayoutBlock8Slot66* self, LayoutBlock8Slot66* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Negates the address comparison twice through bytes; the net result is true exactly when the
    /// addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIteratorNotEqual(LayoutBlock8Slot66* self, LayoutBlock8Slot66* _Right)
    {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal unsafe static void DisposeDevBuffer(DeviceHandle* self)
    {
        byhd((NativeElc*)self);
    }

    internal unsafe static elt* IdentityElt(elt* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ulong GetEltMaxSize(elt* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static elt* CastGhnToElt(RawBlob24_56* self)
    {
        return (elt*)self;
    }

    internal unsafe static elt* CastElcToElt(NativeElc* self)
    {
        return (elt*)self;
    }

    /// <summary>
    /// Same 8-byte-element ceiling as GetEltMaxSize; ReserveStringCapacity checks against it.
    /// </summary>
    internal unsafe static ulong GetElcMaxSize(NativeElc* self)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static VALTANOString* AllocateStringArray(elt* self, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            bhvi();
        }
        ulong num = _Count * 8;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (VALTANOString*)voidP;
    }

    internal unsafe static VALTANOString* AllocateStringArrayFromCount(elt* _Al, ulong* _Count)
    {
        return AllocateStringArray(_Al, *_Count);
    }

    /// <summary>
    /// Checks against GetElcMaxSize, calls bygk when the request is larger, then grows through
    /// bygn.
    /// </summary>
    internal unsafe static void ReserveStringCapacity(NativeElc* self, ulong _Newcapacity)
    {
        if (_Newcapacity > GetElcMaxSize(self))
        {
            bygk();
        }
        bygn(self, _Newcapacity);
    }

    /// <summary>
    /// A zero first word skips byhd.
    /// </summary>
    internal unsafe static void FreeGhoBuffer(OpaqueBlock8Bytes10* self)
    {
        ulong num = *(ulong*)self;
        if (num != 0L)
        {
            byhd(num);
        }
    }

    /// <summary>
    /// Passes the element to boca; the allocator argument is not read.
    /// </summary>
    internal unsafe static void DestroyStringElement(elt* allocator, VALTANOString* _Ptr)
    {
        boca(_Ptr);
    }

    internal unsafe static elt* IdentityEltAlt(elt* self)
    {
        return self;
    }

    internal unsafe static elt* CastGhnToEltAlt(RawBlob24_56* self)
    {
        return (elt*)self;
    }

    internal unsafe static elt* CastElcToEltAlt(NativeElc* self)
    {
        return (elt*)self;
    }

    /// <summary>
    /// Runs cmoh on the object first, then passes it to delete with size 8 only when bit 0 of flags
    /// is set. Flags 1 or 3 reach delete, while 0 or 2 do not, and the same pointer is returned
    /// either way.
    /// </summary>
    internal unsafe static void* DeleteStringObject(VALTANOString* self, uint flags)
    {
        cmoh(self);
        if ((flags & 1) != 0)
        {
            delete(self, 8);
        }
        return self;
    }

    /// <summary>
    /// Runs only the cmoh step of DeleteStringObject, without the delete call.
    /// </summary>
    internal unsafe static void CleanupStringElement(elt* allocator, VALTANOString* _Ptr)
    {
        cmoh(_Ptr);
    }

    internal unsafe static VALTANOString* IdentityVALTANOString(VALTANOString* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void FreeElcBuffer(NativeElc* self)
    {
        byhd(self);
    }

    internal unsafe static cky* IdentityCky(cky* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 384307168202282325 × 48 = 18446744073709551600, the ceiling for the 48-byte elements of
    /// AllocateRateioArray.
    /// </summary>
    internal unsafe static ulong GetCkyMaxSize(cky* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static cky* CastClaToCky(NativeBlock0613* self)
    {
        return (cky*)self;
    }

    internal unsafe static cky* CastClcToCky(clc* self)
    {
        return (cky*)self;
    }

    internal unsafe static ulong GetClcMaxSize(clc* self)
    {
        return 384307168202282325uL;
    }

    internal unsafe static VALTANODadosDF_RateioContaGerencial* AllocateRateioArray(cky* self, ulong _Count)
    {
        if (_Count > 384307168202282325uL)
        {
            bhvi();
        }
        ulong num = _Count * 48;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (VALTANODadosDF_RateioContaGerencial*)voidP;
    }

    /// <summary>
    /// Reads the count as a long and converts it back to ulong, which keeps the same 64 bits, then
    /// defers to AllocateRateioArray.
    /// </summary>
    internal unsafe static VALTANODadosDF_RateioContaGerencial* AllocateRateioArrayFromCount(cky* _Al, ulong* _Count)
    {
        return AllocateRateioArray(_Al, (ulong)(*(long*)_Count));
    }

    /// <summary>
    /// Excess capacity goes to byhm before byhp is called with the request.
    /// </summary>
    internal unsafe static void ReserveRateioCapacity(clc* self, ulong _Newcapacity)
    {
        if (_Newcapacity > GetClcMaxSize(self))
        {
            byhm();
        }
        byhp(self, _Newcapacity);
    }

    /// <summary>
    /// A zero first word skips byig.
    /// </summary>
    internal unsafe static void FreeCldBuffer(NativeSlot019* self)
    {
        ulong num = *(ulong*)self;
        if (num != 0L)
        {
            byig(num);
        }
    }

    internal unsafe static cky* IdentityCkyAlt(cky* self)
    {
        return self;
    }

    internal unsafe static cky* CastClaToCkyAlt(NativeBlock0613* self)
    {
        return (cky*)self;
    }

    internal unsafe static cky* CastClcToCkyAlt(clc* self)
    {
        return (cky*)self;
    }

    internal unsafe static VALTANODadosDF_RateioContaGerencial* IdentityRateioConta(VALTANODadosDF_RateioContaGerencial* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void FreeClcBuffer(clc* self)
    {
        byig(self);
    }

    /// <summary>
    /// Ends in byig like FreeClcBuffer, viewing its argument as clc.
    /// </summary>
    internal unsafe static void FreeClgBuffer(NativeBlock123* self)
    {
        byig((clc*)self);
    }

    internal unsafe static clj* PassThroughCljByo(clj* self, byo* other)
    {
        return self;
    }

    internal unsafe static clm* AllocateClmArray(clj* self, ulong _Count)
    {
        if (_Count > 768614336404564650uL)
        {
            bhvi();
        }
        ulong num = _Count * 24;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (clm*)voidP;
    }

    internal unsafe static clm** IdentityClmPointerAlt(clm** _Val)
    {
        return _Val;
    }

    internal unsafe static clm** IdentityClmPointerArg(clm** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void AssignClmPointerAlt(clm** _Obj, clm** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal unsafe static float* CastCliToFloat(OpaqueBlock4Bytes85* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// 8-byte cc slots with the same ceiling and size split as AllocateStringArray; each slot holds
    /// one node address, the word InitCcFromNode writes.
    /// </summary>
    internal unsafe static cc* AllocateCcArray(clo* self, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            bhvi();
        }
        ulong num = _Count * 8;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (cc*)voidP;
    }

    internal unsafe static void NoOpClt(OpaqueBlock16Bytes92* self)
    {
    }

    internal unsafe static cc* IdentityCc(cc* _Val)
    {
        return _Val;
    }

    internal unsafe static cc* IdentityCcArg(cc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void NoOpCcRangeFirst(cc** _First, cc** _Last)
    {
    }

    internal unsafe static cc* DereferenceCcPointer(cc** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Stores only the node address in the cc's first word and drops the list; IsEqualCc and
    /// GetCcDataAddress read this word back.
    /// </summary>
    internal unsafe static cc* InitCcFromNode(cc* self, clm* _Pnode, clk* _Plist)
    {
        *(clm**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Same single-word layout as InitCcFromNode.
    /// </summary>
    internal unsafe static clu* InitCluFromNode(clu* self, clm* node, clk* list)
    {
        *(clm**)self = node;
        return self;
    }

    internal unsafe static clu* CopyClnToClu(cln* self, clu* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// The tag arguments only select this overload; only the float is copied into the first 4
    /// bytes.
    /// </summary>
    internal unsafe static RawWord4_115* InitClvFromFloat(RawWord4_115* self, _Zero_then_variadic_args_t tag, float* value)
    {
        *(float*)self = *value;
        return self;
    }

    internal unsafe static float* IdentityFloatPointer(float* _Arg)
    {
        return _Arg;
    }

    internal unsafe static RawWord4_119* InitClwFromFloat(RawWord4_119* self, _Zero_then_variadic_args_t tag, _Zero_then_variadic_args_t* innerTag, float* value)
    {
        *(float*)self = *value;
        return self;
    }

    /// <summary>
    /// Writes 0f, whose bits are all zero, into the first 4 bytes.
    /// </summary>
    internal unsafe static OpaqueBlock4Bytes85* ZeroInitCli(OpaqueBlock4Bytes85* self)
    {
        *(float*)self = 0f;
        return self;
    }

    internal unsafe static clj* CastCllToCljAlt(RawBlob16_76* self)
    {
        return (clj*)self;
    }

    internal unsafe static clj* CastClnToCljAlt(cln* self)
    {
        return (clj*)self;
    }

    internal unsafe static void NoOpCljUint(clj* allocator, uint* _Ptr)
    {
    }

    /// <summary>
    /// Frees a single node with size 24, matching the 24-byte stride AllocateClmArray uses.
    /// </summary>
    internal unsafe static void FreeClmBlock(clj* _Al, clm* _Ptr)
    {
        delete(_Ptr, 24);
    }

    internal unsafe static void NoOpClmPointer(clm** _Obj)
    {
    }

    internal unsafe static void FreeClmBlockAlt(clj* _Al, clm* _Ptr)
    {
        delete(_Ptr, 24);
    }

    /// <summary>
    /// The first word of cln is a node pointer. byjp receives it first, then the same node is freed
    /// with size 24, and calling byjp after the delete would hand it freed memory.
    /// </summary>
    internal unsafe static void DestroyClnContents(cln* self)
    {
        byjp((clj*)self, *(clm**)self);
        delete(*(void**)self, 24);
    }

    internal unsafe static void DestroyClnWrapper(cln* self)
    {
        DestroyClnContents(self);
    }

    internal unsafe static void NoOpCcRange(cc* _First, cc* _Last)
    {
    }

    internal unsafe static clo* CastClqToCloAlt(RawBlob24_77* self)
    {
        return (clo*)self;
    }

    internal unsafe static void ReleaseClrBuffer(clr* self)
    {
        byjy(self);
    }

    internal unsafe static void DisposeGhvBuffer(ghv* self)
    {
        byld((gia*)self);
    }

    internal unsafe static ghw* IdentityGhw(ghw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 121360158379668102 × 152 = 18446744073709551504, the ceiling for 152-byte records.
    /// </summary>
    internal unsafe static ulong GetGhwMaxSize(ghw* allocator)
    {
        return 121360158379668102uL;
    }

    internal unsafe static ghw* CastGhyToGhw(FalconRecord* self)
    {
        return (ghw*)self;
    }

    internal unsafe static ghw* CastGiaToGhw(gia* self)
    {
        return (ghw*)self;
    }

    internal unsafe static ulong GetGiaMaxSize(gia* self)
    {
        return 121360158379668102uL;
    }

    internal unsafe static VALTANODadosBDD_Registro* AllocateRegistroArray(ghw* self, ulong _Count)
    {
        if (_Count > 121360158379668102uL)
        {
            bhvi();
        }
        ulong num = _Count * 152;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (VALTANODadosBDD_Registro*)voidP;
    }

    internal unsafe static VALTANODadosBDD_Registro* AllocateRegistroArrayFromCount(ghw* _Al, ulong* _Count)
    {
        return AllocateRegistroArray(_Al, (ulong)(*(long*)_Count));
    }

    /// <summary>
    /// Excess capacity goes to bykk before bykn is called with the request.
    /// </summary>
    internal unsafe static void ReserveRegistroCapacity(gia* self, ulong _Newcapacity)
    {
        if (_Newcapacity > GetGiaMaxSize(self))
        {
            bykk();
        }
        bykn(self, _Newcapacity);
    }

    /// <summary>
    /// A zero first word skips byld.
    /// </summary>
    internal unsafe static void FreeGibBuffer(gib* self)
    {
        ulong num = *(ulong*)self;
        if (num != 0L)
        {
            byld(num);
        }
    }

    internal unsafe static ghw* IdentityGhwAlt(ghw* self)
    {
        return self;
    }

    internal unsafe static ghw* CastGhyToGhwAlt(FalconRecord* self)
    {
        return (ghw*)self;
    }

    internal unsafe static ghw* CastGiaToGhwAlt(gia* self)
    {
        return (ghw*)self;
    }

    internal unsafe static VALTANODadosBDD_Registro* IdentityRegistro(VALTANODadosBDD_Registro* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void FreeGiaBuffer(gia* self)
    {
        byld(self);
    }

    /// <summary>
    /// Empty counterpart of PlacementNew: memory placed at a caller's address is not released here.
    /// </summary>
    internal unsafe static void delete(void* ptr, void* where, q.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns the caller's address unchanged and ignores size, so no allocation happens.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, q.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void DisposeEldBuffer(eld* self)
    {
        bymi((elb*)self);
    }

    internal unsafe static eug* IdentityEug(eug* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 1152921504606846975 × 16 = ulong.MaxValue − 15, the ceiling for 16-byte elements.
    /// </summary>
    internal unsafe static ulong GetEugMaxSize(eug* allocator)
    {
        return 1152921504606846975uL;
    }

    internal unsafe static eug* CastGjoToEug(RawBlob24_62* self)
    {
        return (eug*)self;
    }

    internal unsafe static eug* CastElbToEug(elb* self)
    {
        return (eug*)self;
    }

    internal unsafe static ulong GetElbMaxSize(elb* self)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Byte size for 16-byte elements, with the same ceiling as GetEugMaxSize: 5 gives 80.
    /// </summary>
    internal static ulong GetMaxCount16Bytes(ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            bhvi();
        }
        return _Count * 16;
    }

    internal unsafe static _REG_POSICAO_PRODUTOPS* AllocatePosicaoProdutoArray(eug* self, ulong _Count)
    {
        if (_Count > 1152921504606846975uL)
        {
            bhvi();
        }
        ulong num = _Count * 16;
        void* voidP;
        if (num == 0L)
        {
            voidP = null;
        }
        else if (num >= 4096)
        {
            voidP = bhuv(num);
        }
        else
        {
            voidP = @new(num);
        }
        return (_REG_POSICAO_PRODUTOPS*)voidP;
    }

    internal unsafe static _REG_POSICAO_PRODUTOPS* AllocatePosicaoProdutoArrayFromCount(eug* _Al, ulong* _Count)
    {
        return AllocatePosicaoProdutoArray(_Al, *_Count);
    }

    /// <summary>
    /// Excess capacity goes to bylp before bylt is called with the request.
    /// </summary>
    internal unsafe static void ReservePosicaoProdutoCapacity(elb* self, ulong _Newcapacity)
    {
        if (_Newcapacity > GetElbMaxSize(self))
        {
            bylp();
        }
        bylt(self, _Newcapacity);
    }

    internal unsafe static void FreeGjpBuffer(OpaqueBlock8Bytes16* self)
    {
        ulong num = *(ulong*)self;
        if (num != 0L)
        {
            bymi(num);
        }
    }

    internal unsafe static void NoOpFcg(LayoutBlock24Slot29* self)
    {
    }

    internal unsafe static _REG_POSICAO_PRODUTOPS* IdentityPosicaoProduto(_REG_POSICAO_PRODUTOPS* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static eug* IdentityEugAlt(eug* self)
    {
        return self;
    }

    internal unsafe static eug* CastGjoToEugAlt(RawBlob24_62* self)
    {
        return (eug*)self;
    }

    internal unsafe static eug* CastElbToEugAlt(elb* self)
    {
        return (eug*)self;
    }

    /// <summary>
    /// Empty body: no per-element teardown runs for these records, so destroying a range leaves
    /// their bytes as they are.
    /// </summary>
    internal unsafe static void DestroyPosicaoProdutoRange(_REG_POSICAO_PRODUTOPS* _First, _REG_POSICAO_PRODUTOPS* _Last, eug* _Al)
    {
    }

    internal unsafe static void FreeElbBuffer(elb* self)
    {
        bymi(self);
    }

    /// <summary>
    /// Returns the pointer to the larger value, not the value itself. On a tie _Left wins because
    /// the test is &gt;=, so 7 and 7 return _Left, and 3 and 9 return _Right.
    /// </summary>
    internal unsafe static ulong* MaxOfUlongPointers(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Left >= *_Right)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    internal static ulong IdentityLength(ulong _Len)
    {
        return _Len;
    }

    internal unsafe static void DisposeGltBuffer(NativeRecord081* self)
    {
        byts((gna*)self);
    }

    internal unsafe static void DisposeGluBuffer(NativeRecord082* self)
    {
        bytm((gmz*)self);
    }

    /// <summary>
    /// Tests the native flags in a fixed order and returns the first that is nonzero, so an earlier
    /// flag wins when several are set. An order for which both coou and coop report nonzero comes
    /// out as LiberadoFaturamento, not Bloqueado.
    /// </summary>
    internal static unsafe Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido GetTipoSituacaoPedido(VALTANODadosFT_Pedido* dataCpp)
    {
        Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido result;
        if (coou(dataCpp) != 0)
        {
            result = Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido.LiberadoFaturamento;
        }
        else if (coot(dataCpp) != 0)
        {
            result = Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido.Liberado;
        }
        else if (coos(dataCpp) != 0)
        {
            result = Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido.LiberadoCredito;
        }
        else if (coor(dataCpp) != 0)
        {
            result = Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido.LiberadoEstoque;
        }
        else if (cooq(dataCpp) != 0)
        {
            result = Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido.LiberadoReservaVenda;
        }
        else if (coop(dataCpp) != 0)
        {
            result = Radar.API.Model.Comercial.Dados.Pedido.TipoSituacaoPedido.Bloqueado;
        }
        else
        {
            // When none of the six report nonzero, cooo chooses between the raw values 1 (nonzero)
            // and 4 (zero), which are cast straight to the enum.
            int num;
            if (cooo(dataCpp) == 0)
            {
                num = 4;
            }
            else
            {
                num = 1;
            }
            result = (TipoSituacaoPedido)(ushort)num;
        }
        return result;
    }

    /// <summary>
    /// Swaps 1 and 2, keeps 4 and turns any other value into 0, so enum 1 gives filter 2, enum 2
    /// gives 1, and 3 gives 0.
    /// </summary>
    internal static ushort GetSituacaoProducaoPedidoFiltro(TipoSituacaoProducaoPedido tipoSituacaoProducaoPedido)
    {
        int num = (int)tipoSituacaoProducaoPedido;
        if (num != 1)
        {
            if (num != 2)
            {
                ushort result;
                if (num == 4)
                {
                    result = 4;
                }
                else
                {
                    result = 0;
                }
                return result;
            }
            return 1;
        }
        return 2;
    }

    /// <summary>
    /// Maps native status 1 to enum 2, 2 to enum 1, and anything else, including 0, to enum 4.
    /// Round trip: status 1 gives enum 2, which GetSituacaoProducaoPedidoFiltro turns into filter
    /// 1.
    /// </summary>
    internal static TipoSituacaoProducaoPedido GetTipoSituacaoProducaoPedido(sbyte cStatusSituacaoProducao)
    {
        int num = cStatusSituacaoProducao;
        TipoSituacaoProducaoPedido result;
        if (num != 1)
        {
            if (num == 2)
            {
                result = (TipoSituacaoProducaoPedido)1;
            }
            else
            {
                result = (TipoSituacaoProducaoPedido)(ushort)4;
            }
        }
        else
        {
            result = (TipoSituacaoProducaoPedido)2;
        }
        return result;
    }

    /// <summary>
    /// Reads the byte as an ASCII digit by subtracting 48, the code of '0', so '3' (51) gives 3.
    /// Only '0' to '5' and '9' are recognized, and any other byte, such as '7' or a letter, falls
    /// to the default of 0, the same as '0'.
    /// </summary>
    internal static TipoIndicadorPresencaCompradorPedido ParseIndicadorPresencaComprador(sbyte IndPres)
    {
        switch (IndPres - 48)
        {
            default:
                return (TipoIndicadorPresencaCompradorPedido)0;
            case 0:
                return (TipoIndicadorPresencaCompradorPedido)0;
            case 1:
                return (TipoIndicadorPresencaCompradorPedido)1;
            case 2:
                return (TipoIndicadorPresencaCompradorPedido)2;
            case 3:
                return (TipoIndicadorPresencaCompradorPedido)3;
            case 4:
                return (TipoIndicadorPresencaCompradorPedido)4;
            case 5:
                return (TipoIndicadorPresencaCompradorPedido)5;
            case 9:
                return (TipoIndicadorPresencaCompradorPedido)9;
        }
    }

    /// <summary>
    /// Inverse of ParseIndicadorPresencaComprador, returning the ASCII digit code, so 9 gives 57
    /// ('9'). Unlisted enum values become 48 ('0') and so read back as 0.
    /// </summary>
    internal static sbyte GetIndicadorPresencaComprador(TipoIndicadorPresencaCompradorPedido IndicadorPresencaComprador)
    {
        switch (IndicadorPresencaComprador)
        {
            default:
                return 48;
            case (TipoIndicadorPresencaCompradorPedido)0:
                return 48;
            case (TipoIndicadorPresencaCompradorPedido)1:
                return 49;
            case (TipoIndicadorPresencaCompradorPedido)2:
                return 50;
            case (TipoIndicadorPresencaCompradorPedido)3:
                return 51;
            case (TipoIndicadorPresencaCompradorPedido)4:
                return 52;
            case (TipoIndicadorPresencaCompradorPedido)5:
                return 53;
            case (TipoIndicadorPresencaCompradorPedido)9:
                return 57;
        }
    }
}
