/*
 * Thin unsafe helpers over native memory laid out as contiguous arrays of fixed-size records, plus
 * imports of a native routine that assigns ATL strings. An iterator here is one 64-bit address:
 * Construct or Copy sets it, Are*Different or Are*Equal compare two addresses, Get*Value reads the
 * address back as an element pointer, and Advance* adds that record type's byte size. A
 * container's first 8-byte field is read as the address of its first element, and position lookups
 * add index times element size to it. Allocation helpers check a count limit, multiply by the
 * element size and choose an allocator by byte total. Two switches map native byte codes to
 * TipoEncargo, and another maps TipoData to a signed byte code.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NativeLayout;
using Radar.API.Model.Financeiro.Dados.Baixa;
using Radar.API.Model.Financeiro.Dados.Rateio;

internal partial class Module1
{
    /// <summary>
    /// Assigns one native ATL string from another through the native library; SetLastError lets
    /// Marshal.GetLastWin32Error read the error state the call leaves behind.
    /// </summary>
    [DllImport("RadarCore.Native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ce* AssignAtlString(ATL.ce* p0, ATL.ce* p1);
    /// <summary>
    /// Overload that assigns from a raw char buffer instead of another ATL string object.
    /// </summary>
    [DllImport("RadarCore.Native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ce* AssignAtlString(ATL.ce* p0, char* p1);
    /// <summary>
    /// Reinterprets the record as the da storage type and hands it to the native release routine
    /// aeih, the same routine FreeDaStorage uses.
    /// </summary>
    internal static unsafe void FreeCyStorage(NativeRecord139* h)
    {
        aeih((da*)h);
    }

    /// <summary>
    /// Writes the filter pointer into the first 8 bytes of h, where GetCzPointer reads it back; h
    /// is returned so calls can be chained.
    /// </summary>
    internal static unsafe cz* AssignCzPointer(cz* h, VALTANODadosFN_FiltroAdiantamento* _Ptr)
    {
        *(long*)h = (long)_Ptr;
        return h;
    }

    /// <summary>
    /// Reads back the address AssignCzPointer stored, without checking for null.
    /// </summary>
    internal static unsafe VALTANODadosFN_FiltroAdiantamento* GetCzPointer(cz* h)
    {
        return *(VALTANODadosFN_FiltroAdiantamento**)h;
    }

    internal static unsafe void FreeDaStorage(da* h)
    {
        aeih(h);
    }

    /// <summary>
    /// Two Baixa iterators differ exactly when their stored 64-bit addresses differ; nothing is
    /// dereferenced.
    /// </summary>
    internal static unsafe bool AreAdiantamentoBaixaIteratorsDifferent(NativeRecord8_005* h, NativeRecord8_005* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Moves the stored address forward by 56 bytes, the step between consecutive Baixa records;
    /// advancing past the end is not checked, so loops must stop at the end iterator.
    /// </summary>
    internal static unsafe NativeRecord8_005* AdvanceBaixaIterator(NativeRecord8_005* h)
    {
        *(long*)h += 56L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as a pointer to the current Baixa record; the caller must not use
    /// it on an end iterator.
    /// </summary>
    internal static unsafe VALTANODadosFN_AdiantamentoBaixa* GetBaixaValue(NativeRecord8_005* h)
    {
        return *(VALTANODadosFN_AdiantamentoBaixa**)h;
    }

    /// <summary>
    /// Copies the container's first 8-byte field, the address of its first element, into n, giving
    /// a begin iterator.
    /// </summary>
    internal static unsafe NativeRecord8_005* CopyBaixaIterator(dd* h, NativeRecord8_005* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Same address comparison as the Baixa iterator, here for Titulo records.
    /// </summary>
    internal static unsafe bool AreAdiantamentoTituloIteratorsDifferent(NativeRecord8_007* h, NativeRecord8_007* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Titulo records are also 56 bytes apart.
    /// </summary>
    internal static unsafe NativeRecord8_007* AdvanceTituloIterator(NativeRecord8_007* h)
    {
        *(long*)h += 56L;
        return h;
    }

    internal static unsafe VALTANODadosFN_AdiantamentoTitulo* GetTituloValue(NativeRecord8_007* h)
    {
        return *(VALTANODadosFN_AdiantamentoTitulo**)h;
    }

    internal static unsafe NativeRecord8_007* CopyTituloIterator(df* h, NativeRecord8_007* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Address comparison for Estorno iterators; equality means both point at the same record.
    /// </summary>
    internal static unsafe bool AreAdiantamentoEstornoIteratorsDifferent(NativeRecord8_006* h, NativeRecord8_006* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Estorno records are also stepped 56 bytes at a time.
    /// </summary>
    internal static unsafe NativeRecord8_006* AdvanceEstornoIterator(NativeRecord8_006* h)
    {
        *(long*)h += 56L;
        return h;
    }

    internal static unsafe VALTANODadosFN_AdiantamentoEstorno* GetEstornoValue(NativeRecord8_006* h)
    {
        return *(VALTANODadosFN_AdiantamentoEstorno**)h;
    }

    internal static unsafe NativeRecord8_006* CopyEstornoIterator(dh* h, NativeRecord8_006* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Copies the pointer held at n into the first 8 bytes of h, so the vector's first field starts
    /// out as that filter pointer; the tag argument is not read.
    /// </summary>
    internal static unsafe OpaqueRecord95* InitFiltroAdiantamentoVector(OpaqueRecord95* h, _Zero_then_variadic_args_t __unnamed000, VALTANODadosFN_FiltroAdiantamento** n)
    {
        *(long*)h = *(long*)n;
        return h;
    }

    internal static unsafe dj* IdentityDj(dj* _Val)
    {
        return _Val;
    }

    internal static unsafe dk* IdentityDk(dk* _Val)
    {
        return _Val;
    }

    internal static unsafe dl* IdentityDl(dl* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the same address as a dm, without copying or changing any data.
    /// </summary>
    internal static unsafe dm* CastDiToDm(OpaqueRecord95* h)
    {
        return (dm*)h;
    }

    internal static unsafe bool AreAdiantamentoIteratorsDifferent(NativeRecord8_004* h, NativeRecord8_004* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Steps 192 bytes, the same per-element size that AllocateAdiantamentos and
    /// ComputeAdiantamentoBytes multiply by, so iteration matches the allocated layout.
    /// </summary>
    internal static unsafe NativeRecord8_004* AdvanceAdiantamentoIterator(NativeRecord8_004* h)
    {
        *(long*)h += 192L;
        return h;
    }

    internal static unsafe VALTANODadosFN_Adiantamento* GetAdiantamentoValue(NativeRecord8_004* h)
    {
        return *(VALTANODadosFN_Adiantamento**)h;
    }

    /// <summary>
    /// Begin iterator over the da buffer: its first 8 bytes are taken as the address of the first
    /// Adiantamento.
    /// </summary>
    internal static unsafe NativeRecord8_004* CopyAdiantamentoFromBuffer(da* h, NativeRecord8_004* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe dp* IdentityDp(dp* h)
    {
        return h;
    }

    /// <summary>
    /// Equality counterpart of AreAdiantamentoBaixaIteratorsDifferent; for any pair exactly one of
    /// the two returns true.
    /// </summary>
    internal static unsafe bool AreAdiantamentoBaixaIteratorsEqual(NativeRecord8_005* h, NativeRecord8_005* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Builds an iterator from a raw element pointer; only the pointer is stored, in the first 8
    /// bytes.
    /// </summary>
    internal static unsafe NativeRecord8_005* ConstructBaixaIterator(NativeRecord8_005* h, VALTANODadosFN_AdiantamentoBaixa* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    internal static unsafe bool AreAdiantamentoTituloIteratorsEqual(NativeRecord8_007* h, NativeRecord8_007* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    internal static unsafe NativeRecord8_007* ConstructTituloIterator(NativeRecord8_007* h, VALTANODadosFN_AdiantamentoTitulo* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    internal static unsafe bool AreAdiantamentoEstornoIteratorsEqual(NativeRecord8_006* h, NativeRecord8_006* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    internal static unsafe NativeRecord8_006* ConstructEstornoIterator(NativeRecord8_006* h, VALTANODadosFN_AdiantamentoEstorno* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    internal static unsafe VALTANODadosFN_FiltroAdiantamento** IdentityFiltroAdiantamentoPtr(VALTANODadosFN_FiltroAdiantamento** _Arg)
    {
        return _Arg;
    }

    internal static unsafe dr* IdentityDr(dr* _Val)
    {
        return _Val;
    }

    internal static unsafe bool AreAdiantamentoIteratorsEqual(NativeRecord8_004* h, NativeRecord8_004* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Builds an Adiantamento iterator from an element pointer, for example one returned by
    /// AllocateAdiantamentos.
    /// </summary>
    internal static unsafe NativeRecord8_004* ConstructAdiantamentoIterator(NativeRecord8_004* h, VALTANODadosFN_Adiantamento* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    internal static unsafe dp* CastBufferToDp(da* h)
    {
        return (dp*)h;
    }

    internal static unsafe void CopyAssignBaixaIterator(NativeRecord8_005* h, NativeRecord8_005* _Right)
    {
    }

    internal static unsafe void CopyAssignTituloIterator(NativeRecord8_007* h, NativeRecord8_007* _Right)
    {
    }

    internal static unsafe void CopyAssignEstornoIterator(NativeRecord8_006* h, NativeRecord8_006* _Right)
    {
    }

    /// <summary>
    /// Assignment between allocator views returns h unchanged, since the allocator view holds no
    /// state that this method copies.
    /// </summary>
    [SpecialName]
    internal static unsafe dp* AssignFromAllocatorDp(dp* h, dp* A_0) => IdentityDp(h);

    internal static unsafe VALTANODadosFN_Adiantamento* IdentityAdiantamentoPtr(VALTANODadosFN_Adiantamento* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe dp* IdentityAllocatorDp(dp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe dp* CastDsToDp(NativeBlock129* h)
    {
        return (dp*)h;
    }

    internal static unsafe void CopyAssignAdiantamentoIterator(NativeRecord8_004* h, NativeRecord8_004* _Right)
    {
    }

    /// <summary>
    /// The first 8 bytes hold the buffer address; a zero address is skipped, so releasing an empty
    /// handle calls nothing.
    /// </summary>
    internal static unsafe void ReleaseDuBuffer(NativeBlock098* h)
    {
        var nPtr = (void*)*(long*)h;
        if (nPtr != null)
            aeih(nPtr);
    }

    /// <summary>
    /// The requested capacity is checked against the limit from GetMaxBufferSize before aejv is
    /// asked to grow the buffer; if it is larger, aeju is called first.
    /// </summary>
    internal static unsafe void ReserveBuffer(da* h, ulong _Newcapacity)
    {
        if (_Newcapacity > GetMaxBufferSize(h))
            aeju();
        aejv(h, _Newcapacity);
    }

    /// <summary>
    /// Same limit that AllocateAdiantamentos and ComputeAdiantamentoBytes check counts against; h
    /// is not read.
    /// </summary>
    internal static unsafe ulong GetMaxBufferSize(da* h)
    {
        return 96076792050570581UL;
    }

    /// <summary>
    /// Reads the count through the pointer and forwards it to AllocateAdiantamentos.
    /// </summary>
    internal static unsafe VALTANODadosFN_Adiantamento* AllocateAdiantamentosFromPtr(dp* _Al, ulong* _Count)
    {
        return AllocateAdiantamentos(_Al, *(ulong*)_Count);
    }

    internal static unsafe ulong GetMaxAllocatorSize(dp* A_0)
    {
        return 96076792050570581UL;
    }

    internal static unsafe dp* CastBufferToDpView(da* h)
    {
        return (dp*)h;
    }

    internal static unsafe dp* CastDsToDpView(NativeBlock129* h)
    {
        return (dp*)h;
    }

    /// <summary>
    /// Reserves room for _Count Adiantamento records of 192 bytes each and returns an untyped
    /// block; no element is constructed.
    /// </summary>
    internal static unsafe VALTANODadosFN_Adiantamento* AllocateAdiantamentos(dp* h, ulong _Count)
    {
        // The limit check comes before the multiplication; counts above it reach aemo.
        if (_Count > 96076792050570581UL)
            aemo();
        var nSize = _Count * 192UL;
        void* nPtr;
        // Zero bytes gives null; totals of 4096 bytes or more go to aemb, smaller ones to @new.
        // For example, 3 elements give 576 bytes and use @new, while 22 give 4224 and use aemb.
        if (nSize == 0UL)
            nPtr = null;
        else if (nSize >= 4096UL)
            nPtr = aemb(nSize);
        else
            nPtr = @new(nSize);
        return (VALTANODadosFN_Adiantamento*)nPtr;
    }

    /// <summary>
    /// Byte total for _Count Adiantamento records under the same limit check, for example 5 giving
    /// 960.
    /// </summary>
    internal static ulong ComputeAdiantamentoBytes(ulong _Count)
    {
        if (_Count > 96076792050570581UL)
            aemo();
        return _Count * 192UL;
    }

    internal static unsafe void SerializeCObject(CObject* h, CArchive* ar)
    {
    }

    internal static unsafe void DisposeCObject(CObject* h)
    {
    }

    internal static unsafe void DumpCObject(CObject* h, CDumpContext* dc)
    {
    }

    internal static unsafe void ReleaseIteratorBase(_Iterator_base0* h, void* A_0)
    {
    }

    /// <summary>
    /// Releases memory through delete, pairing with AllocateRawMemory.
    /// </summary>
    internal static unsafe void FreeRawMemory(void* p)
    {
        delete(p);
    }

    internal static unsafe void* AllocateRawMemory(ulong nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// Element address is the stored base plus 8 bytes per position, for example position 3 giving
    /// base + 24; the caller must keep _Pos inside the allocated elements.
    /// </summary>
    internal static unsafe REG_WKDMC* GetRegAt(gx* h, ulong _Pos)
    {
        return (REG_WKDMC*)((long)(_Pos * 8UL) + *(long*)h);
    }

    /// <summary>
    /// Runs aekn and then aekp on the same storage viewed as gx, and returns h for chaining.
    /// </summary>
    internal static unsafe gy* ClearGy(gy* h)
    {
        aekn((gx*)h);
        aekp((gx*)h);
        return h;
    }

    /// <summary>
    /// Same two native calls in the same order as ClearGy.
    /// </summary>
    internal static unsafe gy* ResetGy(gy* h)
    {
        aekn((gx*)h);
        aekp((gx*)h);
        return h;
    }

    /// <summary>
    /// Dereferences the slot and returns the REG_WKDMC pointer stored in it.
    /// </summary>
    internal static unsafe REG_WKDMC* GetRegFromIterator(REG_WKDMC** _It)
    {
        return *(REG_WKDMC**)_It;
    }

    internal static unsafe REG_WKDMC* GetRegFromValue(REG_WKDMC** _Val)
    {
        return *(REG_WKDMC**)_Val;
    }

    internal static unsafe REG_WKDMC** IdentityRegPtrPtr(REG_WKDMC** _Arg)
    {
        return _Arg;
    }

    internal static unsafe REG_WKDMC* IdentityReg(REG_WKDMC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe REG_WKDMC* ReturnRegPointer(REG_WKDMC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ClearRegRange(gx* h, REG_WKDMC* A_0, REG_WKDMC* A_1)
    {
    }

    /// <summary>
    /// Same arithmetic as GetRegAt: base address plus 8 bytes per position.
    /// </summary>
    internal static unsafe REG_WKDMC* GetRegAtIndex(gx* h, ulong _Pos)
    {
        return (REG_WKDMC*)((long)(_Pos * 8UL) + *(long*)h);
    }

    /// <summary>
    /// Hands the storage, viewed as gx, to the native aenl release routine.
    /// </summary>
    internal static unsafe void ReleaseGyStorage(gy* h)
    {
        aenl((gx*)h);
    }

    internal static unsafe hb* IdentityHb(hb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe _Fake_proxy_ptr_impl* IdentityFakeProxy(_Fake_proxy_ptr_impl* h, _Fake_allocator* A_0,
        _Container_base0* A_1)
    {
        return h;
    }

    /// <summary>
    /// Returns the pointer to the smaller of the two values, and _Left when they are equal; for
    /// example 7 and 4 yield the pointer to 4.
    /// </summary>
    internal static unsafe ulong* MaxUlongPtr(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*(ulong*)_Right >= *(ulong*)_Left)
            result = _Left;
        else
            result = _Right;
        return result;
    }

    /// <summary>
    /// Fixed limit matching the one ComputeRegBytes and AllocateRegArray check; the argument is not
    /// read.
    /// </summary>
    internal static unsafe ulong GetMaxHbSize(hb* A_0)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe hb* CastHdToHb(OpaqueRecord65* h)
    {
        return (hb*)h;
    }

    internal static unsafe hb* CastGxToHb(gx* h)
    {
        return (hb*)h;
    }

    /// <summary>
    /// Returns long.MaxValue.
    /// </summary>
    internal static long GetMaxLongValue()
    {
        return unchecked(9223372036854775807L);
    }

    /// <summary>
    /// Limit ReserveRegBuffer compares new capacities against.
    /// </summary>
    internal static unsafe ulong GetMaxGxSize(gx* h)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe void* AllocateBytesRaw(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    internal static unsafe void* AllocateBytesChecked(ulong _Bytes)
    {
        void* result;
        if (_Bytes == 0UL)
            result = null;
        else if (_Bytes >= 4096UL)
            result = aemb(_Bytes);
        else
            result = @new(_Bytes);
        return result;
    }

    /// <summary>
    /// Byte total for pointer-sized slots after the count limit check, for example 10 giving 80.
    /// </summary>
    internal static ulong ComputeRegBytes(ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
            aemo();
        return _Count * 8UL;
    }

    internal static unsafe REG_WKDMC* AllocateRegArray(hb* h, ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
            aemo();
        var nSize = _Count * 8UL;
        void* nPtr;
        if (nSize == 0UL)
            nPtr = null;
        else if (nSize >= 4096UL)
            nPtr = aemb(nSize);
        else
            nPtr = @new(nSize);
        return (REG_WKDMC*)nPtr;
    }

    internal static unsafe REG_WKDMC* AllocateRegArrayFromPtr(hb* _Al, ulong* _Count)
    {
        return AllocateRegArray(_Al, *(ulong*)_Count);
    }

    /// <summary>
    /// Capacity is checked against GetMaxGxSize; requests above it call aema, then aems performs
    /// the reservation.
    /// </summary>
    internal static unsafe void ReserveRegBuffer(gx* h, ulong _Newcapacity)
    {
        if (_Newcapacity > GetMaxGxSize(h))
            aema();
        aems(h, _Newcapacity);
    }

    /// <summary>
    /// Reads the buffer address from the first 8 bytes and calls aenl only when it is nonzero.
    /// </summary>
    internal static unsafe void FreeHiBuffer(Record8Bytes33* h)
    {
        var nPtr = (void*)*(long*)h;
        if (nPtr != null)
            aenl((ulong*)nPtr);
    }

    internal static unsafe void ResetHc(NativeRecord24_108* h)
    {
    }

    /// <summary>
    /// Returns _Where unchanged; no memory is allocated and _Size is not read.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe REG_WKDMC* IdentityRegPtr(REG_WKDMC* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ResetFakeProxy(_Fake_proxy_ptr_impl* h)
    {
    }

    internal static unsafe hb* IdentityHbPtr(hb* h)
    {
        return h;
    }

    internal static unsafe hb* CastHdToHbView(OpaqueRecord65* h)
    {
        return (hb*)h;
    }

    internal static unsafe hb* CastGxToHbView(gx* h)
    {
        return (hb*)h;
    }

    internal static unsafe void ResetContainerBase(_Container_base0* h)
    {
    }

    internal static unsafe void DestroyRegRange(REG_WKDMC* _First, REG_WKDMC* _Last, hb* _Al)
    {
    }

    /// <summary>
    /// Passes the storage directly to aenl, the same routine ReleaseGyStorage reaches through a
    /// cast.
    /// </summary>
    internal static unsafe void ReleaseRegStorage(gx* h)
    {
        aenl(h);
    }

    /// <summary>
    /// Maps native byte codes 1 to 27 to TipoEncargo members, so 5 yields NatConta_PVE and 21
    /// NatConta_PagoJuros.
    /// </summary>
    internal static TipoEncargo ConvertTipoEncargo(byte ucTipoEncargo)
    {
        switch (ucTipoEncargo)
        {
            case 1:
                return TipoEncargo.NatConta_Corrigido;
            case 2:
                return TipoEncargo.NatConta_Inflator;
            case 3:
                return TipoEncargo.NatConta_Recebidos;
            case 4:
                return TipoEncargo.NatConta_VVE;
            case 5:
                return TipoEncargo.NatConta_PVE;
            case 6:
                return TipoEncargo.NatConta_PVR;
            case 7:
                return TipoEncargo.NatConta_VVR;
            case 8:
                return TipoEncargo.NatConta_CorrigidoSP;
            case 9:
                return TipoEncargo.NatConta_InflatorSP;
            case 10:
                return TipoEncargo.NatConta_CorrigidoAntigo;
            case 11:
                return TipoEncargo.NatConta_Ajustado;
            case 12:
                return TipoEncargo.NatConta_Ajustado_PVE;
            case 13:
                return TipoEncargo.NatConta_Ajustado_PVR;
            case 14:
                return TipoEncargo.NatConta_Ajustado_VVE;
            case 15:
                return TipoEncargo.NatConta_Ajustado_VVR;
            case 16:
                return TipoEncargo.NatConta_Ajustado_Adiantamento;
            case 17:
                return TipoEncargo.NatConta_Ajustado_PVE_Adiantamento;
            case 18:
                return TipoEncargo.NatConta_Ajustado_PVR_Adiantamento;
            case 19:
                return TipoEncargo.NatConta_Ajustado_VVE_Adiantamento;
            case 20:
                return TipoEncargo.NatConta_Ajustado_VVR_Adiantamento;
            case 21:
                return TipoEncargo.NatConta_PagoJuros;
            case 22:
                return TipoEncargo.NatConta_PagoIndexador;
            case 23:
                return TipoEncargo.NatConta_PagoReajuste;
            case 24:
                return TipoEncargo.NatConta_PagoMulta;
            case 25:
                return TipoEncargo.NatConta_PagoJam;
            case 26:
                return TipoEncargo.NatConta_PagoIof;
            case 27:
                return TipoEncargo.NatConta_PagoCorrecao;
            // Code 0 and codes above 27 map to NatConta_Normal.
            default:
                return TipoEncargo.NatConta_Normal;
        }
    }

    /// <summary>
    /// Gives the same mapping as ConvertTipoEncargo, with the switch cases shifted down by one.
    /// </summary>
    internal static TipoEncargo ConvertTipoEncargoTitulo(byte ucTipoEncargo)
    {
        // The byte is promoted to int before the subtraction, so code 0 becomes -1 and falls to
        // NatConta_Normal instead of wrapping to 255.
        switch (ucTipoEncargo - 1)
        {
            case 0:
                return TipoEncargo.NatConta_Corrigido;
            case 1:
                return TipoEncargo.NatConta_Inflator;
            case 2:
                return TipoEncargo.NatConta_Recebidos;
            case 3:
                return TipoEncargo.NatConta_VVE;
            case 4:
                return TipoEncargo.NatConta_PVE;
            case 5:
                return TipoEncargo.NatConta_PVR;
            case 6:
                return TipoEncargo.NatConta_VVR;
            case 7:
                return TipoEncargo.NatConta_CorrigidoSP;
            case 8:
                return TipoEncargo.NatConta_InflatorSP;
            case 9:
                return TipoEncargo.NatConta_CorrigidoAntigo;
            case 10:
                return TipoEncargo.NatConta_Ajustado;
            case 11:
                return TipoEncargo.NatConta_Ajustado_PVE;
            case 12:
                return TipoEncargo.NatConta_Ajustado_PVR;
            case 13:
                return TipoEncargo.NatConta_Ajustado_VVE;
            case 14:
                return TipoEncargo.NatConta_Ajustado_VVR;
            case 15:
                return TipoEncargo.NatConta_Ajustado_Adiantamento;
            case 16:
                return TipoEncargo.NatConta_Ajustado_PVE_Adiantamento;
            case 17:
                return TipoEncargo.NatConta_Ajustado_PVR_Adiantamento;
            case 18:
                return TipoEncargo.NatConta_Ajustado_VVE_Adiantamento;
            case 19:
                return TipoEncargo.NatConta_Ajustado_VVR_Adiantamento;
            case 20:
                return TipoEncargo.NatConta_PagoJuros;
            case 21:
                return TipoEncargo.NatConta_PagoIndexador;
            case 22:
                return TipoEncargo.NatConta_PagoReajuste;
            case 23:
                return TipoEncargo.NatConta_PagoMulta;
            case 24:
                return TipoEncargo.NatConta_PagoJam;
            case 25:
                return TipoEncargo.NatConta_PagoIof;
            case 26:
                return TipoEncargo.NatConta_PagoCorrecao;
            default:
                return TipoEncargo.NatConta_Normal;
        }
    }

    /// <summary>
    /// Delegates to the native ATL assignment and returns the destination h, not the native return
    /// value, for chaining.
    /// </summary>
    internal static unsafe VALTANOString* AssignVALTANOString(VALTANOString* h, VALTANOString* A_0)
    {
        AssignAtlString((ATL.ce*)h, (ATL.ce*)A_0);
        return h;
    }

    /// <summary>
    /// Assigns through the native aeph routine on the jm view of both handles and returns the
    /// destination.
    /// </summary>
    internal static unsafe PointerHandle* AssignHu(PointerHandle* h, PointerHandle* A_0)
    {
        aeph((jm*)h, (jm*)A_0);
        return h;
    }

    /// <summary>
    /// Gives each of the four TipoData cases its own signed byte code for the native side.
    /// </summary>
    internal static sbyte ConvertTipoData(TipoData tipoData)
    {
        switch (tipoData)
        {
            case TipoData.Emissao:
                return 69;
            case TipoData.Movimento:
                return 86;
            case TipoData.Baixa:
                return 66;
            case TipoData.Vencimento:
                return 68;
        }

        // Any other TipoData value gets the same code as Emissao.
        return 69;
    }

    /// <summary>
    /// Releases the hw storage through its im view with aeqn, as ClearImStorage does.
    /// </summary>
    internal static unsafe void ReleaseImBuffer(hw* h)
    {
        aeqn((im*)h);
    }

    /// <summary>
    /// Releases through aeqh on the il view, the same routine ClearIlStorage calls.
    /// </summary>
    internal static unsafe void ReleaseIlBuffer(hx* h)
    {
        aeqh((il*)h);
    }

    /// <summary>
    /// Reinterprets the record and releases it with aerm, as ReleaseJpStorage does.
    /// </summary>
    internal static unsafe void ReleaseJpBuffer(NativeRecord50* h)
    {
        aerm((SizedRecord108*)h);
    }

    /// <summary>
    /// Stores the FiltroRecPag pointer in the first 8 bytes; GetFiltroRecPagValue and
    /// GetFiltroRecPagPointer read it back.
    /// </summary>
    internal static unsafe ia* AssignFiltroRecPagPointer(ia* h, VALTANODadosFN_FiltroRecPag* _Ptr)
    {
        *(long*)h = (long)_Ptr;
        return h;
    }

    internal static unsafe bool AreSubstituicaoIteratorsDifferent(NativeBlock08_04* h, NativeBlock08_04* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Substituicao records are 88 bytes apart; AdvanceSubstituicaoNode uses the same step.
    /// </summary>
    internal static unsafe NativeBlock08_10* AdvanceSubstituicaoIterator(NativeBlock08_10* h)
    {
        *(long*)h += 88L;
        return h;
    }

    internal static unsafe VALTANODadosFN_Substituicao* GetSubstituicaoValue(NativeBlock08_10* h)
    {
        return *(VALTANODadosFN_Substituicao**)h;
    }

    /// <summary>
    /// Begin iterator: the il container's first field is copied in as the first element's address.
    /// </summary>
    internal static unsafe NativeBlock08_10* CopySubstituicaoIterator(il* h, NativeBlock08_10* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe void ClearIlStorage(il* h)
    {
        aeqh(h);
    }

    /// <summary>
    /// Returns the stored address, with the same body as GetFiltroRecPagPointer.
    /// </summary>
    internal static unsafe VALTANODadosFN_FiltroRecPag* GetFiltroRecPagValue(ia* h)
    {
        return *(VALTANODadosFN_FiltroRecPag**)h;
    }

    internal static unsafe VALTANODadosFN_FiltroRecPag* GetFiltroRecPagPointer(ia* h)
    {
        return *(VALTANODadosFN_FiltroRecPag**)h;
    }

    /// <summary>
    /// Appends through aerr on the il view and returns h, unlike AppendSubstituicao, which returns
    /// nothing.
    /// </summary>
    internal static unsafe hx* AddSubstituicao(hx* h, VALTANODadosFN_Substituicao* item)
    {
        aerr((il*)h, item);
        return h;
    }

    internal static unsafe void ClearImStorage(im* h)
    {
        aeqn(h);
    }

    internal static unsafe bool AreRecPagIteratorsDifferent(NativeBlock08_03* h, NativeBlock08_03* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// RecPag records are 1344 bytes apart; AdvanceRecPagNode uses the same step.
    /// </summary>
    internal static unsafe NativeBlock08_09* AdvanceRecPagIterator(NativeBlock08_09* h)
    {
        *(long*)h += 1344L;
        return h;
    }

    internal static unsafe VALTANODadosFN_RecPag* GetRecPagValue(NativeBlock08_09* h)
    {
        return *(VALTANODadosFN_RecPag**)h;
    }

    internal static unsafe NativeBlock08_09* CopyRecPagIterator(it* h, NativeBlock08_09* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Base address plus 600 bytes per position, for example position 2 giving base + 1200,
    /// consistent with AdvanceBaixaNode's 600-byte step.
    /// </summary>
    internal static unsafe VALTANODadosFN_Baixa* GetBaixaAtPosition(iu* h, ulong _Pos)
    {
        return (VALTANODadosFN_Baixa*)((long)(_Pos * 600UL) + *(long*)h);
    }

    internal static unsafe bool AreContabilIteratorsDifferent(NativeRecord8_011* h, NativeRecord8_011* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Contabil records are stepped 104 bytes at a time.
    /// </summary>
    internal static unsafe NativeRecord8_011* AdvanceContabilIterator(NativeRecord8_011* h)
    {
        *(long*)h += 104L;
        return h;
    }

    internal static unsafe VALTANODadosFN_Contabil* GetContabilValue(NativeRecord8_011* h)
    {
        return *(VALTANODadosFN_Contabil**)h;
    }

    internal static unsafe NativeRecord8_011* CopyContabilIterator(jh* h, NativeRecord8_011* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe bool AreDFGerencialSimplesIteratorsDifferent(NativeRecord8_002* h, NativeRecord8_002* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// DFGerencialSimples records are stepped 40 bytes at a time.
    /// </summary>
    internal static unsafe NativeRecord8_002* AdvanceDFGerencialSimplesIterator(NativeRecord8_002* h)
    {
        *(long*)h += 40L;
        return h;
    }

    internal static unsafe VALTANODadosDFGerencialSimples* GetDFGerencialSimplesValue(NativeRecord8_002* h)
    {
        return *(VALTANODadosDFGerencialSimples**)h;
    }

    internal static unsafe NativeRecord8_002* CopyDFGerencialSimplesIterator(SizedRecord052* h, NativeRecord8_002* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe bool AreDFGerencialIteratorsDifferent(NativeRecord8_001* h, NativeRecord8_001* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// DFGerencial records are stepped 48 bytes at a time.
    /// </summary>
    internal static unsafe NativeRecord8_001* AdvanceDFGerencialIterator(NativeRecord8_001* h)
    {
        *(long*)h += 48L;
        return h;
    }

    internal static unsafe VALTANODadosDFGerencial* GetDFGerencialValue(NativeRecord8_001* h)
    {
        return *(VALTANODadosDFGerencial**)h;
    }

    internal static unsafe NativeRecord8_001* CopyDFGerencialIterator(SizedRecord051* h, NativeRecord8_001* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Strings sit in 8-byte slots, so position 2 is base + 16.
    /// </summary>
    internal static unsafe VALTANOString* GetVALTANOStringAtPosition(jm* h, ulong _Pos)
    {
        return (VALTANOString*)((long)(_Pos * 8UL) + *(long*)h);
    }

    internal static unsafe bool AreDFErroIteratorsDifferent(NativeRecord8_003* h, NativeRecord8_003* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// DF_Erro records are stepped 80 bytes at a time.
    /// </summary>
    internal static unsafe NativeBlock08_08* AdvanceDFErroIterator(NativeBlock08_08* h)
    {
        *(long*)h += 80L;
        return h;
    }

    internal static unsafe VALTANODadosDF_Erro* GetDFErroValue(NativeBlock08_08* h)
    {
        return *(VALTANODadosDF_Erro**)h;
    }

    internal static unsafe NativeBlock08_08* CopyDFErroIterator(SizedRecord108* h, NativeBlock08_08* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe void ReleaseJpStorage(SizedRecord108* h)
    {
        aerm(h);
    }

    /// <summary>
    /// Stores the element address in the first 8 bytes; the container argument is not read.
    /// </summary>
    internal static unsafe NativeBlock08_10* ConstructSubstituicaoIterator(NativeBlock08_10* h, VALTANODadosFN_Substituicao* A_0, _Container_base0* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    internal static unsafe NativeBlock08_09* ConstructRecPagIterator(NativeBlock08_09* h, VALTANODadosFN_RecPag* A_0, _Container_base0* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    internal static unsafe NativeBlock08_08* ConstructDFErroNode(NativeBlock08_08* h, VALTANODadosDF_Erro* A_0, _Container_base0* A_1)
    {
        *(long*)h = (long)A_0;
        return h;
    }

    /// <summary>
    /// Same pattern as InitFiltroAdiantamentoVector: the pointer held at n becomes the first field
    /// of h.
    /// </summary>
    internal static unsafe OpaqueRecord99* InitFiltroRecPagVector(OpaqueRecord99* h, _Zero_then_variadic_args_t __unnamed000, VALTANODadosFN_FiltroRecPag** n)
    {
        *(long*)h = *(long*)n;
        return h;
    }

    internal static unsafe jz* IdentityJz(jz* _Val)
    {
        return _Val;
    }

    internal static unsafe ka* IdentityKa(ka* _Val)
    {
        return _Val;
    }

    internal static unsafe kb* IdentityKb(kb* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeBlock24_075* IdentityKc(NativeBlock24_075* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeBlock24_074* IdentityKd(NativeBlock24_074* _Val)
    {
        return _Val;
    }

    internal static unsafe jm* IdentityJm(jm* _Val)
    {
        return _Val;
    }

    internal static unsafe void ResetKePair(ke* _Left, ke* _Right)
    {
    }

    internal static unsafe kf* IdentityKf(kf* _Val)
    {
        return _Val;
    }

    internal static unsafe bool AreSubstituicaoIteratorsEqual(NativeBlock08_04* h, NativeBlock08_04* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Same 88-byte step as AdvanceSubstituicaoIterator, applied to the other iterator type.
    /// </summary>
    internal static unsafe NativeBlock08_04* AdvanceSubstituicaoNode(NativeBlock08_04* h)
    {
        *(long*)h += 88L;
        return h;
    }

    internal static unsafe VALTANODadosFN_Substituicao* GetSubstituicaoNodeValue(NativeBlock08_04* h)
    {
        return *(VALTANODadosFN_Substituicao**)h;
    }

    internal static unsafe NativeBlock08_04* ConstructSubstituicaoNode(NativeBlock08_04* h, VALTANODadosFN_Substituicao* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    /// <summary>
    /// Appends through aerr without returning the container.
    /// </summary>
    internal static unsafe void AppendSubstituicao(il* h, VALTANODadosFN_Substituicao* _Val)
    {
        aerr(h, _Val);
    }

    internal static unsafe kg* IdentityKg(kg* h)
    {
        return h;
    }

    internal static unsafe kh* CastJqToKh(OpaqueRecord99* h)
    {
        return (kh*)h;
    }

    internal static unsafe ki* IdentityKi(ki* h)
    {
        return h;
    }

    internal static unsafe bool AreRecPagIteratorsEqual(NativeBlock08_03* h, NativeBlock08_03* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Same 1344-byte step as AdvanceRecPagIterator.
    /// </summary>
    internal static unsafe NativeBlock08_03* AdvanceRecPagNode(NativeBlock08_03* h)
    {
        *(long*)h += 1344L;
        return h;
    }

    internal static unsafe VALTANODadosFN_RecPag* GetRecPagNodeValue(NativeBlock08_03* h)
    {
        return *(VALTANODadosFN_RecPag**)h;
    }

    internal static unsafe NativeBlock08_03* ConstructRecPagNode(NativeBlock08_03* h, VALTANODadosFN_RecPag* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    internal static unsafe bool AreBaixaIteratorsDifferent(NativeRecord8_008* h, NativeRecord8_008* _Right)
    {
        return unchecked(*(long*)h != *(long*)_Right);
    }

    /// <summary>
    /// Steps 600 bytes, the same size GetBaixaAtPosition multiplies by.
    /// </summary>
    internal static unsafe NativeRecord8_008* AdvanceBaixaNode(NativeRecord8_008* h)
    {
        *(long*)h += 600L;
        return h;
    }

    internal static unsafe VALTANODadosFN_Baixa* GetBaixaNodeValue(NativeRecord8_008* h)
    {
        return *(VALTANODadosFN_Baixa**)h;
    }

    /// <summary>
    /// Begin iterator over the iu container, taken from its first 8-byte field.
    /// </summary>
    internal static unsafe NativeRecord8_008* CopyBaixaNode(iu* h, NativeRecord8_008* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe bool AreContabilIteratorsEqual(NativeRecord8_011* h, NativeRecord8_011* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Builds a Contabil iterator from an element pointer; AdvanceContabilIterator then steps it
    /// 104 bytes at a time.
    /// </summary>
    internal static unsafe NativeRecord8_011* ConstructContabilNode(NativeRecord8_011* h, VALTANODadosFN_Contabil* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }

    internal static unsafe bool AreDFGerencialSimplesIteratorsEqual(NativeRecord8_002* h, NativeRecord8_002* _Right)
    {
        return unchecked(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Builds a DFGerencialSimples iterator from an element pointer, to be stepped 40 bytes at a
    /// time.
    /// </summary>
    internal static unsafe NativeRecord8_002* ConstructDFGerencialSimplesNode(NativeRecord8_002* h, VALTANODadosDFGerencialSimples* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)_Parg;
        return h;
    }
}
#pragma warning restore 1591
