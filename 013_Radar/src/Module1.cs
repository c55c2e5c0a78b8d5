/*
 * Static unsafe helpers for native memory layouts, strings, validation and error codes. Most
 * helpers reach data by reading or writing the 8-byte address stored at the start of a passed
 * struct, so the helpers share no state of their own and work only through the caller's pointers.
 * Element allocators turn a count into a byte size behind an overflow guard, then return null for
 * zero bytes, use bttg for 4096 bytes or more, and use new otherwise. Reserve helpers check a
 * per-type limit before delegating, and release helpers skip stored addresses that are zero. The
 * remaining members validate REG_ values, map API modules to _WKModulo, and turn CRT, Win32 and
 * HRESULT codes into Afx exceptions; many others are identity pass-throughs or empty bodies.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

internal unsafe partial class Module1 {
    /// <summary>
    /// Hands both strings, viewed as ATL.NativeBlock, to ddnf and returns self so assignments can
    /// chain. The buffer and collection assignments below have the same cast-and-delegate shape.
    /// </summary>
    internal static VALTANOString* AssignWkString(VALTANOString* self, VALTANOString* source) {
        Module1.ddnf((ATL.NativeBlock*) self, (ATL.NativeBlock*) source);
        return self;
    }

    /// <summary>
    /// Delegates to btno with both handles viewed as NativeBufferPointer and returns self.
    /// </summary>
    internal static BufferHandle* AssignDkBuffer(BufferHandle* self, BufferHandle* source) {
        Module1.btno((NativeLayouts.NativeBufferPointer*) self, (NativeLayouts.NativeBufferPointer*) source);
        return self;
    }

    /// <summary>
    /// Delegates to btnm over FieldVectorStorage views of both blocks and returns self for
    /// chaining.
    /// </summary>
    internal static NativeBlock0332* AssignDmCollection(NativeBlock0332* self, NativeBlock0332* source) {
        Module1.btnm((NativeLayouts.FieldVectorStorage*) self, (NativeLayouts.FieldVectorStorage*) source);
        return self;
    }

    /// <summary>
    /// Appends item through btog, the same call InsertDnField makes, but also returns the
    /// container.
    /// </summary>
    internal static NativeBlock0332* AppendDmField(NativeBlock0332* self, VALTANODadosDF_RalviRiaVinculoCampo* item) {
        Module1.btog((NativeLayouts.FieldVectorStorage*) self, item);
        return self;
    }

    /// <summary>
    /// Reads the first 8 bytes of the handle as an address and returns it as uint*. There is no
    /// null check, so self must point at readable memory.
    /// </summary>
    internal static uint* GetDqRawHandle(RawHandle* self) {
        return (uint*) *(long*) self;
    }

    /// <summary>
    /// Identity pass-throughs like this one return their argument unchanged and do no copying or
    /// validation.
    /// </summary>
    internal static NativeLayouts.FieldAllocator* ForwardDrHandle(NativeLayouts.FieldAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Writes the pointer held in *_New_val into *_Val and returns what *_Val held before;
    /// *_New_val keeps its value. Example: *_Val holds A and *_New_val holds B; afterwards *_Val
    /// holds B and A is returned to the caller.
    /// </summary>
    internal static VALTANODadosDF_RalviRiaVinculoCampo* SwapFieldPointer(VALTANODadosDF_RalviRiaVinculoCampo** _Val, void** _New_val) {
        long previous = *(long*)_Val;

        *(long*)_Val = *(long*)_New_val;
        return (VALTANODadosDF_RalviRiaVinculoCampo*) previous;
    }

    internal static NativeLayouts.ByteAllocator* ForwardDtHandle(NativeLayouts.ByteAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same exchange as SwapFieldPointer, applied to byte pointers.
    /// </summary>
    internal static byte* SwapBytePointer(byte** _Val, void** _New_val) {
        long previous = *(long*)_Val;

        *(long*)_Val = *(long*)_New_val;
        return (byte*) previous;
    }

    /// <summary>
    /// Adds _Val to the field vector through btog and discards the container pointer that
    /// AppendDmField would return.
    /// </summary>
    internal static void InsertDnField(NativeLayouts.FieldVectorStorage* self, VALTANODadosDF_RalviRiaVinculoCampo* _Val) {
        Module1.btog(self, _Val);
    }

    /// <summary>
    /// Returns the address stored in the first 8 bytes of the uint vector storage.
    /// </summary>
    internal static uint* GetDvRawHandle(NativeLayouts.UintVectorStorage* self) {
        return (uint*) *(long*) self;
    }

    internal static NativeLayouts.FieldAllocator* CopyDrHandle(NativeLayouts.FieldAllocator* _Arg) {
        return _Arg;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo** ForwardFieldPointer(VALTANODadosDF_RalviRiaVinculoCampo** _Arg) {
        return _Arg;
    }

    internal static NativeLayouts.ByteAllocator* CopyDtHandle(NativeLayouts.ByteAllocator* _Arg) {
        return _Arg;
    }

    internal static byte** ForwardBytePointer(byte** _Arg) {
        return _Arg;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* ForwardFieldHandle(VALTANODadosDF_RalviRiaVinculoCampo* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Dereferences the iterator slot and returns the element pointer it holds. ReadFieldPointerAlt
    /// below does the identical read.
    /// </summary>
    internal static VALTANODadosDF_RalviRiaVinculoCampo* ReadFieldPointer(VALTANODadosDF_RalviRiaVinculoCampo** _It) {
        return (VALTANODadosDF_RalviRiaVinculoCampo*) *(long*) _It;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* ReadFieldPointerAlt(VALTANODadosDF_RalviRiaVinculoCampo** _It) {
        return (VALTANODadosDF_RalviRiaVinculoCampo*) *(long*) _It;
    }

    /// <summary>
    /// Empty body: calling it with any range has no effect on the vector or the elements.
    /// </summary>
    internal static void NoOpDnFieldRange(NativeLayouts.FieldVectorStorage* self, VALTANODadosDF_RalviRiaVinculoCampo* first, VALTANODadosDF_RalviRiaVinculoCampo* last) {
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo** ForwardFieldPointerAlt(VALTANODadosDF_RalviRiaVinculoCampo** _Arg) {
        return _Arg;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* ForwardFieldHandleAlt(VALTANODadosDF_RalviRiaVinculoCampo* _Arg) {
        return _Arg;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* ForwardFieldHandleB(VALTANODadosDF_RalviRiaVinculoCampo* _Arg) {
        return _Arg;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* ForwardFieldHandleC(VALTANODadosDF_RalviRiaVinculoCampo* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// The container and allocator hooks here take their arguments and do nothing with them.
    /// </summary>
    internal static void NoOpContainerBase(NativeLayouts._Container_base0* self, NativeLayouts._Container_base0* other) {
    }

    internal static void NoOpContainerAllocator(NativeLayouts._Container_base0* self, NativeLayouts._Fake_allocator* allocator) {
    }

    /// <summary>
    /// Calls MultiByteToWideChar with a null output buffer and size 0 to get the needed UTF-16
    /// length, then returns that length plus one slot. Example: 5 input bytes that convert to 5
    /// wide chars give 6.
    /// </summary>
    internal static ulong GetWideLengthFromMultiByte(sbyte* _str, ulong _count) {
        // The count is later cast to int, so anything above int.MaxValue is rejected here instead
        // of wrapping to a negative length.
        if (_count > 2147483647ul) {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }

        ulong length = (ulong) MultiByteToWideChar(3u, 0u, _str, (int) _count, null, 0);

        // A zero result counts as an error only when there was input. An empty input legitimately
        // yields 0, and the method returns 1.
        if (length == 0ul && _count != 0ul) {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        return length + 1ul;
    }

    /// <summary>
    /// Allocates through ddng and keeps the address in the first 8 bytes of self.
    /// GetWideBufferPointer reads that slot and FreeWideBuffer passes it to ddnh, so the three
    /// share it and the free must come last.
    /// </summary>
    internal static msclr.interop.details.LockGuardBlock8B* AllocateWideBuffer(msclr.interop.details.LockGuardBlock8B* self, ulong _size) {
        ulong n;

        // Doubling happens only when it cannot overflow; larger counts saturate to ulong.MaxValue
        // instead of wrapping to a small size. Example: _size 6 requests 12 bytes, while _size
        // 2^63 requests ulong.MaxValue.
        if (_size <= 9223372036854775807ul) {
            n = _size * 2ul;
        } else {
            n = ulong.MaxValue;
        }

        *(long*) self = Module1.ddng(n);
        return self;
    }

    internal static void FreeWideBuffer(msclr.interop.details.LockGuardBlock8B* self) {
        Module1.ddnh(*(long*) self);
    }

    internal static char* GetWideBufferPointer(msclr.interop.details.LockGuardBlock8B* self) {
        return (char*) *(long*) self;
    }

    /// <summary>
    /// Takes the length from ddpt and the result of WideToAnsi, both from the same native string
    /// buffer, and passes the two to btpo to produce the managed string.
    /// </summary>
    internal static string ConvertNativeStringToManaged(ATL.NativeBlock* _from_obj) {
        ulong length = (ulong) Module1.ddpt((ATL.NativeStringBuffer*) _from_obj);
        return Module1.btpo(Module1.WideToAnsi((ATL.NativeStringBuffer*) _from_obj), length);
    }

    /// <summary>
    /// Same shape as AssignWkString, but delegates to ddnb.
    /// </summary>
    internal static VALTANOString* MoveAssignWkString(VALTANOString* self, VALTANOString* source) {
        Module1.ddnb((ATL.NativeBlock*) self, (ATL.NativeBlock*) source);
        return self;
    }

    /// <summary>
    /// Matching placement delete with an empty body, since the placement new below allocates
    /// nothing.
    /// </summary>
    internal static void delete(void* block, void* place, PlacementTags.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Ignores size and tag and returns _Where, so the object is built in storage the caller
    /// already owns.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTags.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Returns whatever AfxGetStringManager reports; nothing is cached here.
    /// </summary>
    internal static ATL.IAtlStringMgr* GetStringManager() {
        return AfxGetStringManager();
    }

    internal static NativeLayouts.UintAllocator* ForwardHjHandle(NativeLayouts.UintAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// 4611686018427387903 is ulong.MaxValue / 4 (2^62 - 1), the largest count whose size in 4-byte
    /// elements still fits in a ulong. GetDvMaxSize returns the same limit.
    /// </summary>
    internal static ulong GetHjMaxSize(NativeLayouts.UintAllocator* allocator) {
        return 4611686018427387903ul;
    }

    internal static NativeLayouts.UintAllocator* CastToHj(NativeLayouts.UintAllocatorSource* self) {
        return (NativeLayouts.UintAllocator*) self;
    }

    internal static NativeLayouts.UintAllocator* CastDvToHj(NativeLayouts.UintVectorStorage* self) {
        return (NativeLayouts.UintAllocator*) self;
    }

    internal static ulong GetDvMaxSize(NativeLayouts.UintVectorStorage* self) {
        return 4611686018427387903ul;
    }

    /// <summary>
    /// Converts a count of 4-byte elements into bytes. Counts above the limit call bttf first,
    /// which keeps the multiply from wrapping: 2^62 - 1 elements is 2^64 - 4 bytes.
    /// </summary>
    internal static ulong ComputeFourByteSize(ulong _Count) {
        if (_Count > 4611686018427387903ul) {
            Module1.bttf();
        }

        return _Count * 4ul;
    }

    /// <summary>
    /// Allocates _Count 4-byte elements with the three-way split; the other element allocators
    /// below follow the same split. Example: 1024 elements is 4096 bytes and takes the bttg path,
    /// while 1023 elements (4092 bytes) take new.
    /// </summary>
    internal static uint* AllocateFourByteBuffer(NativeLayouts.UintAllocator* self, ulong _Count) {
        if (_Count > 4611686018427387903ul) {
            Module1.bttf();
        }

        ulong n = _Count * 4ul;

        void* p;

        if (n == 0ul) {
            p = null;
        } else if (n >= 4096ul) {
            p = (void*) Module1.bttg(n);
        } else {
            p = Module1.@new(n);
        }
        
        return (uint*) p;
    }

    /// <summary>
    /// Reads the count through the pointer as a 64-bit value and forwards it to the allocator.
    /// </summary>
    internal static uint* AllocateFourByteBufferFromRef(NativeLayouts.UintAllocator* _Al, ulong* _Count) {
        return Module1.AllocateFourByteBuffer(_Al, (ulong) *(long*) _Count);
    }

    /// <summary>
    /// Capacities above GetDvMaxSize call btpz before btqd is reached.
    /// </summary>
    internal static void ReserveDvCapacity(NativeLayouts.UintVectorStorage* self, ulong _Newcapacity) {
        if (_Newcapacity > Module1.GetDvMaxSize(self)) {
            Module1.btpz();
        }

        Module1.btqd(self, _Newcapacity);
    }

    /// <summary>
    /// Reads the address stored at the start of the record and passes it to btqv only if it is
    /// nonzero, so a record holding a null address releases nothing.
    /// </summary>
    internal static void ReleaseHmBuffer(NativeLayouts.Record8_83* self) {
        ulong n = (ulong) *(long*) self;

        if (n != 0ul) {
            Module1.btqv(n);
        }
    }

    internal static uint* ReadUintPointer(uint** _Val) {
        return (uint*) *(long*) _Val;
    }

    internal static void NoOpHnHandle(NativeLayouts.NativeBlock1112* self) {
    }

    internal static uint* ForwardUintPointer(uint* _Ptr) {
        return _Ptr;
    }

    internal static NativeLayouts.UintAllocator* ForwardHjHandleAlt(NativeLayouts.UintAllocator* self) {
        return self;
    }

    internal static NativeLayouts.UintAllocator* CastHkToHj(NativeLayouts.UintAllocatorSource* self) {
        return (NativeLayouts.UintAllocator*) self;
    }

    internal static NativeLayouts.UintAllocator* CastDvToHjAlt(NativeLayouts.UintVectorStorage* self) {
        return (NativeLayouts.UintAllocator*) self;
    }

    /// <summary>
    /// Empty: touches neither the range nor the allocator.
    /// </summary>
    internal static void NoOpUintRange(uint* _First, uint* _Last, NativeLayouts.UintAllocator* _Al) {
    }

    /// <summary>
    /// Hands the storage to btqv. ReleaseDqBuffer does the same after viewing its handle as uint
    /// vector storage.
    /// </summary>
    internal static void ReleaseDvBuffer(NativeLayouts.UintVectorStorage* self) {
        Module1.btqv(self);
    }

    internal static void ReleaseDqBuffer(RawHandle* self) {
        Module1.btqv((NativeLayouts.UintVectorStorage*) self);
    }

    /// <summary>
    /// Calls new directly, with no size branching, unlike AllocateFourByteBuffer.
    /// </summary>
    internal static void* AllocateRawBlock(ulong nSize) {
        return Module1.@new(nSize);
    }

    /// <summary>
    /// Hands the field vector storage to btsd, as ReleaseDnBuffer does.
    /// </summary>
    internal static void ReleaseDmBuffer(NativeBlock0332* self) {
        Module1.btsd((NativeLayouts.FieldVectorStorage*) self);
    }

    internal static NativeLayouts.FieldAllocator* ForwardDrHandleAlt(NativeLayouts.FieldAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// 192153584101141162 is the floor of ulong.MaxValue / 96, the largest count of 96-byte
    /// elements whose byte size fits in a ulong. The field vector and unique-key limits use the
    /// same value.
    /// </summary>
    internal static ulong GetDrMaxSize(NativeLayouts.FieldAllocator* allocator) {
        return 192153584101141162ul;
    }

    internal static NativeLayouts.FieldAllocator* CastDsToDr(NativeLayouts.NativeBlock016* self) {
        return (NativeLayouts.FieldAllocator*) self;
    }

    internal static NativeLayouts.FieldAllocator* CastDnToDr(NativeLayouts.FieldVectorStorage* self) {
        return (NativeLayouts.FieldAllocator*) self;
    }

    internal static ulong GetDnMaxSize(NativeLayouts.FieldVectorStorage* self) {
        return 192153584101141162ul;
    }

    /// <summary>
    /// Guards the count against the 96-byte limit, then multiplies. Example: 10 elements give 960
    /// bytes.
    /// </summary>
    internal static ulong ComputeNinetySixSize(ulong _Count) {
        if (_Count > 192153584101141162ul) {
            Module1.bttf();
        }

        return _Count * 96ul;
    }

    /// <summary>
    /// Same allocation split as AllocateFourByteBuffer, but with 96-byte elements. So 43 elements
    /// (4128 bytes) already take the bttg path, while 42 elements (4032 bytes) use new.
    /// </summary>
    internal static VALTANODadosDF_RalviRiaVinculoCampo* AllocateFieldArray(NativeLayouts.FieldAllocator* self, ulong _Count) {
        if (_Count > 192153584101141162ul) {
            Module1.bttf();
        }

        ulong n = _Count * 96ul;

        void* p;

        if (n == 0ul) {
            p = null;
        } else if (n >= 4096ul) {
            p = (void*) Module1.bttg(n);
        } else {
            p = Module1.@new(n);
        }
        
        return (VALTANODadosDF_RalviRiaVinculoCampo*) p;
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* AllocateFieldArrayFromRef(NativeLayouts.FieldAllocator* _Al, ulong* _Count) {
        return Module1.AllocateFieldArray(_Al, (ulong) *(long*) _Count);
    }

    /// <summary>
    /// Capacities above the 96-byte limit call btrg before btrk runs.
    /// </summary>
    internal static void ReserveDnCapacity(NativeLayouts.FieldVectorStorage* self, ulong _Newcapacity) {
        if (_Newcapacity > Module1.GetDnMaxSize(self)) {
            Module1.btrg();
        }

        Module1.btrk(self, _Newcapacity);
    }

    /// <summary>
    /// Releases through btsd only when the stored address is nonzero.
    /// </summary>
    internal static void ReleaseHuBuffer(NativeLayouts.SizedLongBlock78* self) {
        ulong n = (ulong) *(long*) self;

        if (n != 0ul) {
            Module1.btsd(n);
        }
    }

    /// <summary>
    /// The CObject serialize, plain and dump hooks all have empty bodies and ignore their
    /// arguments.
    /// </summary>
    internal static void NoOpSerializeObject(CObject* self, CArchive* ar) {
    }

    internal static void NoOpObject(CObject* self) {
    }

    internal static void NoOpDumpObject(CObject* self, CDumpContext* dc) {
    }

    internal static NativeLayouts.FieldAllocator* ForwardDrHandleB(NativeLayouts.FieldAllocator* self) {
        return self;
    }

    internal static NativeLayouts.FieldAllocator* CastDsToDrAlt(NativeLayouts.NativeBlock016* self) {
        return (NativeLayouts.FieldAllocator*) self;
    }

    internal static NativeLayouts.FieldAllocator* CastDnToDrAlt(NativeLayouts.FieldVectorStorage* self) {
        return (NativeLayouts.FieldAllocator*) self;
    }

    /// <summary>
    /// Frees p through delete with no size argument, unlike DeleteLiElement, which passes 8.
    /// </summary>
    internal static void DeleteRawBlock(void* p) {
        Module1.delete(p);
    }

    internal static VALTANODadosDF_RalviRiaVinculoCampo* ForwardFieldHandleD(VALTANODadosDF_RalviRiaVinculoCampo* _Ptr) {
        return _Ptr;
    }

    internal static void ReleaseDnBuffer(NativeLayouts.FieldVectorStorage* self) {
        Module1.btsd(self);
    }

    /// <summary>
    /// Returns the address held in the first 8 bytes of the byte buffer pointer.
    /// </summary>
    internal static byte* GetDpRawHandle(NativeLayouts.NativeBufferPointer* self) {
        return (byte*) *(long*) self;
    }

    /// <summary>
    /// Views the handle as a NativeBufferPointer and releases it with btug, matching
    /// ReleaseDpBuffer.
    /// </summary>
    internal static void ReleaseDkBuffer(BufferHandle* self) {
        Module1.btug((NativeLayouts.NativeBufferPointer*) self);
    }

    internal static NativeLayouts.ByteAllocator* ForwardDtHandleAlt(NativeLayouts.ByteAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns self unchanged; the allocator and container arguments are never read.
    /// </summary>
    internal static NativeLayouts._Fake_proxy_ptr_impl* ForwardFakeProxy(NativeLayouts._Fake_proxy_ptr_impl* self, NativeLayouts._Fake_allocator* allocator, NativeLayouts._Container_base0* container) {
        return self;
    }

    /// <summary>
    /// Compares the values the two arguments point to and returns the pointer to the smaller one,
    /// or _Left when they are equal. Example: *_Left 7 and *_Right 3 returns _Right.
    /// </summary>
    internal static ulong* MaxULongPointer(ulong* _Left, ulong* _Right) {
        ulong* result;

        if (*_Right >= *_Left) {
            result = _Left;
        } else {
            result = _Right;
        }

        return result;
    }

    /// <summary>
    /// The byte allocator limit is ulong.MaxValue. The byte buffer pointer's own limit,
    /// GetDpMaxSize below, is long.MaxValue instead.
    /// </summary>
    internal static ulong GetDtMaxSize(NativeLayouts.ByteAllocator* allocator) {
        return 18446744073709551615ul;
    }

    internal static NativeLayouts.ByteAllocator* CastDuToDt(NativeLayouts.ByteAllocatorSource* self) {
        return (NativeLayouts.ByteAllocator*) self;
    }

    internal static NativeLayouts.ByteAllocator* CastDpToDt(NativeLayouts.NativeBufferPointer* self) {
        return (NativeLayouts.ByteAllocator*) self;
    }

    internal static long GetLongMaxValue() {
        return 9223372036854775807;
    }

    internal static ulong GetDpMaxSize(NativeLayouts.NativeBufferPointer* self) {
        return 9223372036854775807ul;
    }

    internal static void* AllocateRawBytes(ulong _Bytes) {
        return Module1.@new(_Bytes);
    }

    /// <summary>
    /// Same split as the element allocators, but on a byte count directly: 0 gives null, 4096 and
    /// up use bttg, and the rest use new.
    /// </summary>
    internal static void* AllocateBytesOrPage(ulong _Bytes) {
        if (_Bytes == 0ul) {
            return null;
        }

        if (_Bytes >= 4096ul) {
            return (void*) Module1.bttg(_Bytes);
        }

        return Module1.@new(_Bytes);
    }

    internal static ulong ForwardCount(ulong _Count) {
        return _Count;
    }

    /// <summary>
    /// Elements are one byte, so the count is already the byte count and needs no overflow guard
    /// before branching.
    /// </summary>
    internal static byte* AllocateByteBuffer(NativeLayouts.ByteAllocator* self, ulong _Count) {
        void* n;

        if (_Count == 0ul) {
            n = null;
        } else if (_Count >= 4096ul) {
            n = (void*) Module1.bttg(_Count);
        } else {
            n = Module1.@new(_Count);
        }

        return (byte*) n;
    }

    internal static byte* AllocateByteBufferFromRef(NativeLayouts.ByteAllocator* _Al, ulong* _Count) {
        return Module1.AllocateByteBuffer(_Al, (ulong) *(long*) _Count);
    }

    /// <summary>
    /// Capacities above long.MaxValue call btsu before bttm.
    /// </summary>
    internal static void ReserveDpCapacity(NativeLayouts.NativeBufferPointer* self, ulong _Newcapacity) {
        if (_Newcapacity > Module1.GetDpMaxSize(self)) {
            Module1.btsu();
        }

        Module1.bttm(self, _Newcapacity);
    }

    /// <summary>
    /// Passes the stored address to btug only when it is nonzero.
    /// </summary>
    internal static void ReleaseIlBuffer(NativeLayouts.Record8_81* self) {
        ulong n = (ulong) *(long*) self;

        if (n != 0ul) {
            Module1.btug(n);
        }
    }

    internal static byte* ReadBytePointer(byte** _Val) {
        return (byte*) *(long*) _Val;
    }

    internal static void NoOpImHandle(NativeLayouts.NativeBlock1092* self) {
    }

    /// <summary>
    /// Placement form without a tag: returns _Where and ignores _Size.
    /// </summary>
    internal static void* PlacementNewAt(ulong _Size, void* _Where) {
        return _Where;
    }

    internal static byte* ForwardBytePointerAlt(byte* _Ptr) {
        return _Ptr;
    }

    internal static void NoOpFakeProxy(NativeLayouts._Fake_proxy_ptr_impl* self) {
    }

    internal static NativeLayouts.ByteAllocator* ForwardDtHandleB(NativeLayouts.ByteAllocator* self) {
        return self;
    }

    internal static NativeLayouts.ByteAllocator* CastDuToDtAlt(NativeLayouts.ByteAllocatorSource* self) {
        return (NativeLayouts.ByteAllocator*) self;
    }

    internal static NativeLayouts.ByteAllocator* CastDpToDtAlt(NativeLayouts.NativeBufferPointer* self) {
        return (NativeLayouts.ByteAllocator*) self;
    }

    internal static void NoOpContainerBaseAlt(NativeLayouts._Container_base0* self) {
    }

    internal static void NoOpByteRange(byte* _First, byte* _Last, NativeLayouts.ByteAllocator* _Al) {
    }

    internal static void ReleaseDpBuffer(NativeLayouts.NativeBufferPointer* self) {
        Module1.btug(self);
    }

    internal static byte* ForwardBytePointerB(byte* _Ptr) {
        return _Ptr;
    }

    internal static byte* ReadDpBytePointer(NativeLayouts.NativeBufferPointer* self) {
        return (byte*) *(long*) self;
    }

    /// <summary>
    /// Reads the first 4 bytes as a signed int and reinterprets them as uint.
    /// </summary>
    internal static uint GetRegWkdmaValue(REG_WKDMA* self) {
        return (uint) *(int*) self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRegWkdmaInRange(REG_WKDMA* self) {
        bool inRange;
        uint value = (uint) *(int*) self;

        // Accepts 2 through 1048247 inclusive, so 0 and 1 fail. The raw int is cast to uint, so a
        // negative stored value becomes very large and also falls outside the range.
        if (value >= 2u && value <= 1048247u) {
            inRange = true;
        } else {
            inRange = false;
        }
        
        return inRange;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRegWkdmaUtcZero(REG_WKDMAHMSUTC* self) {
        // True only when all 8 bytes at self are zero.
        return *(long*) self == 0L;
    }

    /// <summary>
    /// Stores iMaParam when it lies in 0 through 34440 and stores 0 otherwise, so out-of-range
    /// input is cleared rather than kept. Example: 40000 writes 0, and 12 writes 12. Returns self
    /// for chaining.
    /// </summary>
    internal static REG_WKMA* SetRegWkmaValue(REG_WKMA* self, ushort iMaParam) {
        if (iMaParam == 0 || iMaParam >= 1u && iMaParam <= 34440u) {
            *(ushort*) self = iMaParam;
        } else {
            *(short*) self = 0;
        }

        return self;
    }

    /// <summary>
    /// Maps each API module value onto a distinct _WKModulo value; None and unmatched values both
    /// map to MODULO_NENHUM.
    /// </summary>
    internal static _WKModulo ConvertModulo(Radar.API.Model.Core.Module modulo) {
        switch(modulo) {
            case Radar.API.Model.Core.Module.None:
                return _WKModulo.MODULO_NENHUM;
            case Radar.API.Model.Core.Module.Security:
                return _WKModulo.MODULO_ACESSOS;
            case Radar.API.Model.Core.Module.Administrative:
                return _WKModulo.MODULO_ADMINISTRATIVO;
            case Radar.API.Model.Core.Module.Cadastral:
                return _WKModulo.MODULO_CADASTRAL;
            case Radar.API.Model.Core.Module.Refectory:
                return _WKModulo.MODULO_CAIXA;
            case Radar.API.Model.Core.Module.Monitoring:
                return _WKModulo.MODULO_DISPOSITIVO;
            case Radar.API.Model.Core.Module.Login:
                return _WKModulo.MODULO_ENTRADA;
            case Radar.API.Model.Core.Module.Registration:
                return _WKModulo.MODULO_CADASTRO;
            case Radar.API.Model.Core.Module.CheckPoint:
                return _WKModulo.MODULO_CHECKPOINT;
            case Radar.API.Model.Core.Module.Parking:
                return _WKModulo.MODULO_ESTACIONAMENTO;
            case Radar.API.Model.Core.Module.Visitors:
                return _WKModulo.MODULO_VISITANTE;
            case Radar.API.Model.Core.Module.Documents:
                return _WKModulo.MODULO_DOCUMENTO;
            case Radar.API.Model.Core.Module.Force:
                return _WKModulo.MODULO_FORCA;
            case Radar.API.Model.Core.Module.Patrimonial:
                return _WKModulo.MODULO_PATRIMONIO;
            case Radar.API.Model.Core.Module.Elevators:
                return _WKModulo.MODULO_ELEVADOR;
            case Radar.API.Model.Core.Module.Locations:
                return _WKModulo.MODULO_LOCAIS;
            case Radar.API.Model.Core.Module.Time:
                return _WKModulo.MODULO_TEMPO;
            case Radar.API.Model.Core.Module.Reports:
                return _WKModulo.MODULO_RELATORIO;
            case Radar.API.Model.Core.Module.Integration:
                return _WKModulo.MODULO_INTEGRACAO;
            case Radar.API.Model.Core.Module.Alarms:
                return _WKModulo.MODULO_ALARME;
            // Any value without a case, including integers cast to the enum, maps to
            // MODULO_NENHUM, the same result as None.
            default:
                return _WKModulo.MODULO_NENHUM;
        }
    }

    /// <summary>
    /// The sbyte allocator limit is ulong.MaxValue, while the raw block's own limit, GetIwMaxSize,
    /// is long.MaxValue.
    /// </summary>
    internal static ulong GetJcMaxSize(NativeLayouts.SbyteAllocator* allocator) {
        return 18446744073709551615ul;
    }

    internal static NativeLayouts.SbyteAllocator* CastJeToJc(NativeLayouts.SbyteStringStorage* self) {
        return (NativeLayouts.SbyteAllocator*) self;
    }

    internal static NativeLayouts.SbyteAllocator* CastIwToJc(NativeLayouts.RawBlock* self) {
        return (NativeLayouts.SbyteAllocator*) self;
    }

    /// <summary>
    /// Returns the pointer to the larger value, or _Left on a tie. Example: 3 and 7 returns _Right.
    /// </summary>
    internal static ulong* MaxULongPointerAlt(ulong* _Left, ulong* _Right) {
        ulong* result;

        if (*_Left >= *_Right) {
            result = _Left;
        } else {
            result = _Right;
        }

        return result;
    }

    internal static ulong GetIwMaxSize(NativeLayouts.RawBlock* self) {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Allocates single bytes with the same null, bttg or new split on the raw count.
    /// </summary>
    internal static sbyte* AllocateSbyteBuffer(NativeLayouts.SbyteAllocator* self, ulong _Count) {
        void* n;

        if (_Count == 0ul) {
            n = null;
        } else if (_Count >= 4096ul) {
            n = (void*) Module1.bttg(_Count);
        } else {
            n = Module1.@new(_Count);
        }

        return (sbyte*) n;
    }

    internal static sbyte* AllocateSbyteBufferFromRef(NativeLayouts.SbyteAllocator* _Al, ulong* _Count) {
        return Module1.AllocateSbyteBuffer(_Al, (ulong) *(long*) _Count);
    }

    /// <summary>
    /// Bumps the count behind _Capacity by one, allocates that many bytes, then restores the count.
    /// The buffer therefore holds one element more than the caller's capacity, which is unchanged
    /// on return. Example: *_Capacity 15 allocates 16 bytes and leaves 15.
    /// </summary>
    internal static sbyte* AllocateSbyteBufferPlusOne(NativeLayouts.SbyteAllocator* _Al, ulong* _Capacity) {
        *(long*) _Capacity = *(long*) _Capacity + 1L;
        ulong capacity = (ulong) *(long*) _Capacity;
        sbyte* n = Module1.AllocateSbyteBuffer(_Al, capacity);
        *(long*) _Capacity = *(long*) _Capacity - 1L;
        return n;
    }

    internal static sbyte** ForwardSbytePointer(sbyte** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Copies the 8-byte pointer value from source into _Obj. Source keeps its value, so both now
    /// point at the same buffer.
    /// </summary>
    internal static void AssignSbytePointer(sbyte** _Obj, sbyte** source) {
        *(long*) _Obj = *(long*) source;
    }

    internal static NativeLayouts.SbyteAllocator* ForwardJcHandle(NativeLayouts.SbyteAllocator* _Arg) {
        return _Arg;
    }

    internal static NativeLayouts.SbyteAllocator* ForwardJcHandleAlt(NativeLayouts.SbyteAllocator* _Arg) {
        return _Arg;
    }

    internal static NativeLayouts.SbyteStringValue* ForwardJgHandle(NativeLayouts.SbyteStringValue* _Val) {
        return _Val;
    }

    /// <summary>
    /// Empty: nothing from _Right is copied into self.
    /// </summary>
    internal static void NoOpIwAssign(NativeLayouts.RawBlock* self, NativeLayouts.RawBlock* _Right) {
    }

    internal static sbyte** ForwardSbytePointerAlt(sbyte** _Val) {
        return _Val;
    }

    internal static sbyte** ForwardSbytePointerB(sbyte** _Arg) {
        return _Arg;
    }

    internal static void AssignSbytePointerAlt(sbyte** _Obj, sbyte** source) {
        *(long*) _Obj = *(long*) source;
    }

    internal static sbyte* ForwardSbytePointerC(sbyte* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// Views the raw block as a SbyteStringValue and returns what earx gives for it.
    /// </summary>
    internal static sbyte* ReadIwSbyteBuffer(NativeLayouts.RawBlock* self) {
        return earx((NativeLayouts.SbyteStringValue*) self);
    }

    internal static NativeLayouts.SbyteAllocator* ForwardJcHandleB(NativeLayouts.SbyteAllocator* self) {
        return self;
    }

    internal static void NoOpJgHandle(NativeLayouts.SbyteStringValue* self) {
    }

    internal static void NoOpJgBxty(NativeLayouts.SbyteStringValue._Bxty* self) {
    }

    internal static void NoOpJgHandleAlt(NativeLayouts.SbyteStringValue* self) {
    }

    internal static void NoOpJeHandle(NativeLayouts.SbyteStringStorage* self) {
    }

    internal static NativeLayouts.SbyteAllocator* CastJeToJcAlt(NativeLayouts.SbyteStringStorage* self) {
        return (NativeLayouts.SbyteAllocator*) self;
    }

    internal static NativeLayouts.SbyteAllocator* CastIwToJcAlt(NativeLayouts.RawBlock* self) {
        return (NativeLayouts.SbyteAllocator*) self;
    }

    internal static void NoOpSbytePointer(sbyte** _Obj) {
    }

    internal static void NoOpJgBxtyAlt(NativeLayouts.SbyteStringValue._Bxty* self) {
    }

    /// <summary>
    /// Copies a single sbyte; no terminator or length is involved.
    /// </summary>
    internal static void CopySbyteValue(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }

    /// <summary>
    /// Views the block as NativeBlock0574 and releases it with btxj, the same call ReleaseLkBuffer
    /// makes.
    /// </summary>
    internal static void ReleaseLgBuffer(NativeBlock0902* self) {
        Module1.btxj((NativeLayouts.NativeBlock0574*) self);
    }

    /// <summary>
    /// Returns the address of entry _Pos in an array of 8-byte entries whose base address sits in
    /// the first 8 bytes of self. There is no bounds check. Example: _Pos 3 gives base + 24.
    /// </summary>
    internal static NativeLayouts.VectorEntry* GetLhElementAddress(NativeLayouts.EntryVectorStorage* self, ulong _Pos) {
        return (NativeLayouts.VectorEntry*) ((long) (_Pos * 8ul) + *(long*) self);
    }

    /// <summary>
    /// Releases the entry vector storage through btxi.
    /// </summary>
    internal static void ReleaseLhBuffer(NativeLayouts.EntryVectorStorage* self) {
        Module1.btxi(self);
    }

    internal static NativeLayouts.EntryAllocator* ForwardLjHandle(NativeLayouts.EntryAllocator* self) {
        return self;
    }

    /// <summary>
    /// Same indexing with 96-byte elements. Example: _Pos 2 gives base + 192.
    /// </summary>
    internal static VALTANODadosCR_UniqueKey* GetLkElementAddress(NativeLayouts.NativeBlock0574* self, ulong _Pos) {
        return (VALTANODadosCR_UniqueKey*) ((long) (_Pos * 96ul) + *(long*) self);
    }

    internal static void ReleaseLkBuffer(NativeLayouts.NativeBlock0574* self) {
        Module1.btxj(self);
    }

    /// <summary>
    /// Exchange on TWKBaseParaDados pointers: *_Val receives *_New_val, and the previous pointer is
    /// returned.
    /// </summary>
    internal static TWKBaseParaDados* SwapBaseParaDados(TWKBaseParaDados** _Val, TWKBaseParaDados** _New_val) {
        long previous = *(long*) _Val;

        *(long*) _Val = *(long*) _New_val;
        return (TWKBaseParaDados*) previous;
    }

    internal static NativeLayouts.UniqueKeyAllocator* ForwardLmHandle(NativeLayouts.UniqueKeyAllocator* self) {
        return self;
    }

    internal static NativeLayouts.ZeroInitPairBase* CastLnToLo(NativeLayouts.ZeroInitPair* self) {
        return (NativeLayouts.ZeroInitPairBase*) self;
    }

    /// <summary>
    /// Returns self without reading other, so nothing is copied.
    /// </summary>
    internal static NativeLayouts.EntryAllocator* AssignLjHandle(NativeLayouts.EntryAllocator* self, NativeLayouts.EntryAllocator* other) {
        return self;
    }

    internal static NativeLayouts.EntryAllocator* ForwardLjHandleAlt(NativeLayouts.EntryAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Releases the stored entry address with btxi only when it is nonzero.
    /// </summary>
    internal static void ReleaseLsBuffer(NativeLayouts.Record8_77* self) {
        ulong n = (ulong) *(long*) self;

        if (n != 0ul) {
            Module1.btxi(n);
        }
    }

    internal static NativeLayouts.EntryAllocator* CastLhToLj(NativeLayouts.EntryVectorStorage* self) {
        return (NativeLayouts.EntryAllocator*) self;
    }

    /// <summary>
    /// Capacities above GetLhMaxSize call btyn before btyo.
    /// </summary>
    internal static void ReserveLhCapacity(NativeLayouts.EntryVectorStorage* self, ulong _Newcapacity) {
        if (_Newcapacity > Module1.GetLhMaxSize(self)) {
            Module1.btyn();
        }

        Module1.btyo(self, _Newcapacity);
    }

    internal static NativeLayouts.UniqueKeyAllocator* CastLkToLm(NativeLayouts.NativeBlock0574* self) {
        return (NativeLayouts.UniqueKeyAllocator*) self;
    }

    internal static NativeLayouts.UniqueKeyAllocator* AssignLmHandle(NativeLayouts.UniqueKeyAllocator* self, NativeLayouts.UniqueKeyAllocator* other) {
        return self;
    }

    internal static NativeLayouts.VectorEntry* ForwardLiHandle(NativeLayouts.VectorEntry* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the element with btzf; the allocator is not used.
    /// </summary>
    internal static void DestroyLiElement(NativeLayouts.EntryAllocator* allocator, NativeLayouts.VectorEntry* _Ptr) {
        Module1.btzf(_Ptr);
    }

    internal static VALTANODadosCR_UniqueKey* ForwardUniqueKeyHandle(VALTANODadosCR_UniqueKey* _Ptr) {
        return _Ptr;
    }

    internal static NativeLayouts.UniqueKeyAllocator* ForwardLmHandleAlt(NativeLayouts.UniqueKeyAllocator* _Arg) {
        return _Arg;
    }

    internal static NativeLayouts.EntryAllocator* CastLlToLj(NativeLayouts.EntryAllocatorSource* self) {
        return (NativeLayouts.EntryAllocator*) self;
    }

    /// <summary>
    /// 2305843009213693951 is ulong.MaxValue / 8 (2^61 - 1), which keeps count * 8 within a ulong.
    /// GetLjMaxSize returns the same limit.
    /// </summary>
    internal static ulong GetLhMaxSize(NativeLayouts.EntryVectorStorage* self) {
        return 2305843009213693951ul;
    }

    internal static NativeLayouts.UniqueKeyAllocator* CastLqToLm(NativeLayouts.NativeBlock0664* self) {
        return (NativeLayouts.UniqueKeyAllocator*) self;
    }

    /// <summary>
    /// Releases through btxj only when the stored address is nonzero.
    /// </summary>
    internal static void ReleaseLxBuffer(NativeLayouts.PaddingBlock128* self) {
        ulong n = (ulong) *(long*) self;

        if (n != 0ul) {
            Module1.btxj(n);
        }
    }

    /// <summary>
    /// Capacities above GetLkMaxSize call btzc before btzd.
    /// </summary>
    internal static void ReserveLkCapacity(NativeLayouts.NativeBlock0574* self, ulong _Newcapacity) {
        if (_Newcapacity > Module1.GetLkMaxSize(self)) {
            Module1.btzc();
        }

        Module1.btzd(self, _Newcapacity);
    }

    /// <summary>
    /// Runs btzf on the entry, then frees its 8 bytes through delete only when bit 0 of flags is
    /// set. It returns self either way. Example: flags 1 destroys and frees the entry, while flags
    /// 0 only destroys it and leaves the memory allocated.
    /// </summary>
    internal static void* DeleteLiElement(NativeLayouts.VectorEntry* self, uint flags) {
        Module1.btzf(self);

        if ((flags & 1u) != 0u) {
            Module1.delete((void*) self, 8ul);
        }

        return (void*) self;
    }

    /// <summary>
    /// Clears the 8-byte entry in place; the allocator is ignored.
    /// </summary>
    internal static void ZeroLiElement(NativeLayouts.EntryAllocator* allocator, NativeLayouts.VectorEntry* _Ptr) {
        *(long*) _Ptr = 0L;
    }

    internal static NativeLayouts.VectorEntry* AllocateLiArrayFromRef(NativeLayouts.EntryAllocator* _Al, ulong* _Count) {
        return Module1.AllocateLiArray(_Al, (ulong) *(long*) _Count);
    }

    internal static ulong GetLjMaxSize(NativeLayouts.EntryAllocator* allocator) {
        return 2305843009213693951ul;
    }

    internal static NativeLayouts.EntryAllocator* CastLhToLjAlt(NativeLayouts.EntryVectorStorage* self) {
        return (NativeLayouts.EntryAllocator*) self;
    }

    internal static ulong GetLkMaxSize(NativeLayouts.NativeBlock0574* self) {
        return 192153584101141162ul;
    }

    /// <summary>
    /// Zeroes the entry and returns it for chaining.
    /// </summary>
    internal static NativeLayouts.VectorEntry* ZeroLiHandle(NativeLayouts.VectorEntry* self) {
        *(long*) self = 0L;
        return self;
    }

    internal static VALTANODadosCR_UniqueKey* AllocateUniqueKeyArrayFromRef(NativeLayouts.UniqueKeyAllocator* _Al, ulong* _Count) {
        return Module1.AllocateUniqueKeyArray(_Al, (ulong) *(long*) _Count);
    }

    internal static NativeLayouts.EntryAllocator* CastLlToLjAlt(NativeLayouts.EntryAllocatorSource* self) {
        return (NativeLayouts.EntryAllocator*) self;
    }

    /// <summary>
    /// Allocates _Count 8-byte entries. Example: 512 entries is exactly 4096 bytes and goes to
    /// bttg, 511 entries (4088 bytes) go to new, and zero gives null.
    /// </summary>
    internal static NativeLayouts.VectorEntry* AllocateLiArray(NativeLayouts.EntryAllocator* self, ulong _Count) {
        if (_Count > 2305843009213693951ul) {
            Module1.bttf();
        }

        ulong n = _Count * 8ul;

        void* p;

        if (n == 0ul) {
            p = null;
        } else if (n >= 4096ul) {
            p = (void*) Module1.bttg(n);
        } else {
            p = Module1.@new(n);
        }
        
        return (NativeLayouts.VectorEntry*) p;
    }

    internal static ulong GetLmMaxSize(NativeLayouts.UniqueKeyAllocator* allocator) {
        return 192153584101141162ul;
    }

    internal static NativeLayouts.UniqueKeyAllocator* CastLkToLmAlt(NativeLayouts.NativeBlock0574* self) {
        return (NativeLayouts.UniqueKeyAllocator*) self;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the pair. The tag argument only selects this overload.
    /// </summary>
    internal static NativeLayouts.ZeroInitPair* ZeroInitLn(NativeLayouts.ZeroInitPair* self, NativeLayouts._Zero_then_variadic_args_t tag) {
        *(long*) self = 0L;
        return self;
    }

    internal static NativeLayouts.UniqueKeyAllocator* CastLqToLmAlt(NativeLayouts.NativeBlock0664* self) {
        return (NativeLayouts.UniqueKeyAllocator*) self;
    }

    /// <summary>
    /// Allocates _Count 96-byte unique keys with the same overflow guard and size split as
    /// AllocateFieldArray.
    /// </summary>
    internal static VALTANODadosCR_UniqueKey* AllocateUniqueKeyArray(NativeLayouts.UniqueKeyAllocator* self, ulong _Count) {
        if (_Count > 192153584101141162ul) {
            Module1.bttf();
        }

        ulong n = _Count * 96ul;

        void* p;

        if (n == 0ul) {
            p = null;
        } else if (n >= 4096ul) {
            p = (void*) Module1.bttg(n);
        } else {
            p = Module1.@new(n);
        }
        
        return (VALTANODadosCR_UniqueKey*) p;
    }

    /// <summary>
    /// Returns the byte size for 8-byte elements after the count guard. Example: 100 elements give
    /// 800 bytes.
    /// </summary>
    internal static ulong ComputeEightByteSize(ulong _Count) {
        if (_Count > 2305843009213693951ul) {
            Module1.bttf();
        }

        return _Count * 8ul;
    }

    /// <summary>
    /// Overload for the PlacementTagsAlt tag that behaves the same as the first placement new.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* _Where, PlacementTagsAlt.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static void delete(void* block, void* place, PlacementTagsAlt.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Values that are zero or negative as a signed int pass through unchanged. Any other value
    /// keeps its low 16 bits and has 0x80070000 (2147942400) ORed in. Example: x = 5 gives
    /// 0x80070005, and x = 0 gives 0.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint result;

        if ((int) x <= 0) {
            result = x;
        } else {
            result = (x & 65535u) | 2147942400u;
        }

        return (int) result;
    }

    /// <summary>
    /// Accepts codes 0 and 80, sends 12 to AfxThrowMemoryException, and sends every other code, 22
    /// and 34 included, to AfxThrowInvalidArgException. The input code is returned after the
    /// switch.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error) {
        switch(error) {
            case 0:
            case 80:
                break;
            case 12:
                Module1.AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                Module1.AfxThrowInvalidArgException();
                break;
            default:
                Module1.AfxThrowInvalidArgException();
                break;
        }

        return error;
    }

    /// <summary>
    /// Multiplies in 64 bits so the true product is visible, then stores it only if it fits in 32
    /// bits; on overflow *piResult is left untouched and a nonzero code is returned. Example: 70000
    /// * 70000 = 4900000000 exceeds 4294967295 and fails, while 65536 * 65535 fits and returns 0.
    /// </summary>
    internal static int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight) {
        ulong product = (ulong) iLeft * iRight;

        if (product > 4294967295ul) {
            return -2147024362;
        } else {
            *piResult = (uint) product;
            return 0;
        }
    }

    /// <summary>
    /// These ATL helpers return self and ignore source, so no conversion takes place in them.
    /// </summary>
    internal static ATL.AtlMjHandle* ForwardAtlMjHandle(ATL.AtlMjHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMlHandle* ForwardAtlMlHandle(ATL.AtlMlHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMnHandle* ForwardAtlMnHandle(ATL.AtlMnHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMpHandle* ForwardAtlMpHandle(ATL.AtlMpHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMrHandle* ForwardAtlMrHandle(ATL.AtlMrHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMtHandle* ForwardAtlMtHandle(ATL.AtlMtHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMvHandle* ForwardAtlMvHandle(ATL.AtlMvHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMxHandle* ForwardAtlMxHandle(ATL.AtlMxHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlMzHandle* ForwardAtlMzHandle(ATL.AtlMzHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNbHandle* ForwardAtlNbHandle(ATL.AtlNbHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNdHandle* ForwardAtlNdHandle(ATL.AtlNdHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNfHandle* ForwardAtlNfHandle(ATL.AtlNfHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNhHandle* ForwardAtlNhHandle(ATL.AtlNhHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNjHandle* ForwardAtlNjHandle(ATL.AtlNjHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNlHandle* ForwardAtlNlHandle(ATL.AtlNlHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNnHandle* ForwardAtlNnHandle(ATL.AtlNnHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNpHandle* ForwardAtlNpHandle(ATL.AtlNpHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNrHandle* ForwardAtlNrHandle(ATL.AtlNrHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNtHandle* ForwardAtlNtHandle(ATL.AtlNtHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNvHandle* ForwardAtlNvHandle(ATL.AtlNvHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNxHandle* ForwardAtlNxHandle(ATL.AtlNxHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlNzHandle* ForwardAtlNzHandle(ATL.AtlNzHandle* self, sbyte* source) {
        return self;
    }

    internal static ATL.AtlObHandle* ForwardAtlObHandle(ATL.AtlObHandle* self, sbyte* source) {
        return self;
    }

    /// <summary>
    /// Sends -2147024882 to AfxThrowMemoryException and any other hr to AfxThrowOleException with
    /// the code attached.
    /// </summary>
    internal static void ThrowOnFailedHResult(int hr) {
        if (hr == -2147024882) {
            Module1.AfxThrowMemoryException();
        }

        Module1.AfxThrowOleException(hr);
    }

    /// <summary>
    /// Runs btzo over the destination and source with their sizes and maps its result with the same
    /// table as AfxCrtErrorCheck, but does not return the result.
    /// </summary>
    internal static void CopyCharsChecked(void* _S1, ulong _S1max, void* _S2, ulong _N) {
        int result = Module1.btzo(_S1, _S1max, _S2, _N);

        switch(result) {
            case 0:
            case 80:
                break;
            case 12:
                Module1.AfxThrowMemoryException();
                break;
            case 22:
            case 34:
                Module1.AfxThrowInvalidArgException();
                break;
            default:
                Module1.AfxThrowInvalidArgException();
                break;
        }
    }

    /// <summary>
    /// Empty: does no work on the critical section.
    /// </summary>
    internal static void NoOpCriticalSection(ATL.CComCriticalSection* self) {
    }

    /// <summary>
    /// Calls ddud on the section with two zero arguments and treats a zero return as failure. On
    /// failure it fetches GetLastError and converts it with the same rule as HRESULT_FROM_WIN32;
    /// any nonzero ddud return yields 0.
    /// </summary>
    internal static int TryEnterCriticalSectionResult(ATL.CComCriticalSection* self) {
        int p = 0;

        if (Module1.ddud((_RTL_CRITICAL_SECTION*) self, 0u, 0u) == 0) {
            uint n = GetLastError();
            uint s;

            if ((int) n <= 0) {
                s = n;
            } else {
                s = (n & 65535u) | 2147942400u;
            }

            p = (int) s;
        }

        return p;
    }

    /// <summary>
    /// Deletes the section and reports 0 unconditionally.
    /// </summary>
    internal static int DeleteCriticalSectionResult(ATL.CComCriticalSection* self) {
        Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*) self);
        return 0;
    }

    /// <summary>
    /// Returns null when the stored BSTR pointer is zero. Otherwise it gets the byte length from
    /// SysStringByteLen and passes the stored data and that length to SysAllocStringByteLen, so the
    /// caller receives a new BSTR.
    /// </summary>
    internal static char* CopyComBstr(ATL.ComBstr* self) {
        ulong n = (ulong) *(long*) self;

        if (Module1.IsComBstrEmpty(self)) {
            return null;
        }

        if (n != 0ul) {
            uint p = Module1.SysStringByteLen(n);
            return Module1.SysAllocStringByteLen(*(long*) self, p);
        }

        return Module1.SysAllocStringByteLen(null, 0u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsComBstrEmpty(ATL.ComBstr* self) {
        // Empty means the stored pointer is zero; a non-null zero-length string does not count as
        // empty.
        return *(long*) self == 0L;
    }

    /// <summary>
    /// Copies pSrc into the variant held by self through VariantCopy and returns its HRESULT
    /// unchanged.
    /// </summary>
    internal static int CopyComVariant(ATL.CComVariant* self, tagVARIANT* pSrc) {
        return Module1.VariantCopy((tagVARIANT*) self, pSrc);
    }
}
