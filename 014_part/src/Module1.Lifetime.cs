/*
 * Thin unmanaged helpers that other parts of Module1 call to manage native object lifetimes. The
 * assignment operators reinterpret one native layout as another and forward to it. The allocators
 * turn an element count into a checked byte size and pick a heap path. The rest are pass-through
 * accessors and in-place destroyers. Most helpers take raw pointers and cast rather than offset
 * them, so each pair of layouts involved must match from offset zero. Another group wraps Win32
 * and COM calls (critical sections, BSTR and VARIANT copies, system colours) and converts Win32
 * error codes to HRESULT form, and a last group checks packed integer fields of the REG_WK
 * structures against fixed ranges.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;
using ATL.ATLImplementationDetails;

internal partial class Module1
{
	/// <summary>
	/// Assigns source to h by viewing both as VectorStateC01 and leaving the member-wise copy to
	/// AssignVectorStateC01. It returns h so calls can be chained like a C++ assignment operator.
	/// The cast only holds while NativeRecord111 and VectorStateC01 share one memory layout.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord111* AssignGlvPtr(NativeRecord111* h, NativeRecord111* source)
	{
		Module1.AssignVectorStateC01((NativeLayouts.VectorStateC01*)(void*)h, (NativeLayouts.VectorStateC01*)(void*)source);
		return h;
	}

	/// <summary>
	/// Same pattern as AssignGlvPtr, with VectorStateC02 as the layout that does the actual copy.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord110* AssignGlwPtr(NativeRecord110* h, NativeRecord110* source)
	{
		Module1.AssignVectorStateC02((NativeLayouts.VectorStateC02*)(void*)h, (NativeLayouts.VectorStateC02*)(void*)source);
		return h;
	}

	/// <summary>
	/// Delegates the copy to AssignVectorStateC03; h itself is returned unchanged after the copy.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord083* AssignGlxPtr(NativeRecord083* h, NativeRecord083* source)
	{
		Module1.AssignVectorStateC03((NativeLayouts.VectorStateC03*)(void*)h, (NativeLayouts.VectorStateC03*)(void*)source);
		return h;
	}

	/// <summary>
	/// The NativeBlock122 pointers are reinterpreted as VectorStateC05, so a change to either
	/// layout must keep the two identical from offset zero.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeBlock122* AssignCkoPtr(NativeBlock122* h, NativeBlock122* source)
	{
		Module1.AssignVectorStateC05((NativeLayouts.VectorStateC05*)(void*)h, (NativeLayouts.VectorStateC05*)(void*)source);
		return h;
	}

	/// <summary>
	/// Copies through the CapacityRef68 layout rather than a vector state; otherwise it behaves
	/// like the other Assign helpers.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord094* AssignKqPtr(NativeRecord094* h, NativeRecord094* source)
	{
		Module1.AssignCapacityRef68((NativeLayouts.CapacityRef68*)(void*)h, (NativeLayouts.CapacityRef68*)(void*)source);
		return h;
	}

	/// <summary>
	/// VectorStateC04 does the copy here; the same layout is handed to AllocatorOfVectorStateC04 as
	/// an allocator at its own address.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord084* AssignGlyPtr(NativeRecord084* h, NativeRecord084* source)
	{
		Module1.AssignVectorStateC04((NativeLayouts.VectorStateC04*)(void*)h, (NativeLayouts.VectorStateC04*)(void*)source);
		return h;
	}

	/// <summary>
	/// Copies through CapacityRef67, mirroring AssignKqPtr.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord112* AssignKrPtr(NativeRecord112* h, NativeRecord112* source)
	{
		Module1.AssignCapacityRef67((NativeLayouts.CapacityRef67*)(void*)h, (NativeLayouts.CapacityRef67*)(void*)source);
		return h;
	}

	/// <summary>
	/// Writes the pointer value as a 64-bit integer into the first eight bytes of h and returns h.
	/// The long cast assumes 8-byte pointers, and bytes after the first eight are left as they
	/// were.
	/// </summary>
	internal unsafe static NativeLayouts.OpaqueBlock8Bytes82* StoreUShortPointer(NativeLayouts.OpaqueBlock8Bytes82* h, ushort* _Arg)
	{
		*(long*)h = (long)_Arg;
		return h;
	}

	/// <summary>
	/// Reads the first pointer-sized slot of the tuple and returns it as a ushort pointer. There is
	/// no null check, so a null _Tuple faults on the read.
	/// </summary>
	internal unsafe static ushort* FirstTupleElement(NativeLayouts.PointerTupleD01* _Tuple)
	{
		return (ushort*)(*(void**)_Tuple);
	}

	/// <summary>
	/// Pass-through: returns the argument as is, with no copy or check; the other Identity and
	/// Forward helpers below behave the same way.
	/// </summary>
	internal unsafe static VALTANODadosFT_PedidoFatura* IdentityPedidoFatura(VALTANODadosFT_PedidoFatura* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_PedidoItemLiberacao* IdentityPedidoItemLiberacao(VALTANODadosFT_PedidoItemLiberacao* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.ValueD02* IdentityValueD02(NativeLayouts.ValueD02* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.ValueD03* IdentityValueD03(NativeLayouts.ValueD03* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.ValueD04** IdentityValueD04Ptr(NativeLayouts.ValueD04** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the element count stored at _Count, reinterpreting its bits as long and back to ulong
	/// so the value is unchanged. It then forwards to AllocateAcompanhamentoPedido, which does the
	/// range check and the byte sizing.
	/// </summary>
	internal unsafe static VALTANODadosFT_AcompanhamentoPedido* AllocateAcompanhamentoPedidoCount(NativeLayouts.AllocatorE01* _Al, ulong* _Count)
	{
		return Module1.AllocateAcompanhamentoPedido(_Al, (ulong)(*(long*)_Count));
	}

	/// <summary>
	/// Same as AllocateAcompanhamentoPedidoCount, for Pedido elements; the count is read once and
	/// passed on by value.
	/// </summary>
	internal unsafe static VALTANODadosFT_Pedido* AllocatePedidoCount(NativeLayouts.AllocatorE02* _Al, ulong* _Count)
	{
		return Module1.AllocatePedido(_Al, (ulong)(*(long*)_Count));
	}

	/// <summary>
	/// Returns _Count * 416 after rejecting counts above 44343134792571037, the largest count whose
	/// product with 416 still fits in a ulong. For example, 44343134792571037 * 416 =
	/// 18446744073709551392, which is 223 below ulong.MaxValue. Larger counts go to
	/// ThrowBadArrayNewLength instead of wrapping around to a small size.
	/// </summary>
	internal static ulong CheckedByteCount416(ulong _Count)
	{
		if (_Count > 44343134792571037L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		return _Count * 416;
	}

	internal unsafe static VALTANODadosFT_ICMSUFDestinoItem* AllocateIcmsUfDestinoItemCount(NativeLayouts.AllocatorE03* _Al, ulong* _Count)
	{
		return Module1.AllocateIcmsUfDestinoItem(_Al, (ulong)(*(long*)_Count));
	}

	internal unsafe static VALTANODadosFT_HistoricoMoeda* AllocateHistoricoMoedaCount(NativeLayouts.AllocatorE04* _Al, ulong* _Count)
	{
		return Module1.AllocateHistoricoMoeda(_Al, (ulong)(*(long*)_Count));
	}

	internal unsafe static VALTANODadosFT_PedidoItemComposicao* AllocatePedidoItemComposicaoCount(NativeLayouts.AllocatorE05* _Al, ulong* _Count)
	{
		return Module1.AllocatePedidoItemComposicao(_Al, (ulong)(*(long*)_Count));
	}

	/// <summary>
	/// Reinterprets the raw blob as a ViewF01 with no offset or copy, so the returned pointer
	/// aliases h.
	/// </summary>
	internal unsafe static NativeLayouts.ViewF01* ViewFromRawBlob16_71(NativeLayouts.RawBlob16_71* h)
	{
		return (NativeLayouts.ViewF01*)(void*)h;
	}

	/// <summary>
	/// Ignores the allocator and returns the same limit that AllocateAcompanhamentoPedido checks,
	/// so callers comparing against this maximum agree with the allocator on which counts are
	/// accepted.
	/// </summary>
	internal unsafe static ulong MaxSizeAcompanhamentoPedido(NativeLayouts.AllocatorE01* allocator)
	{
		return 109802048057794950uL;
	}

	/// <summary>
	/// The allocator is taken to sit at the start of VectorF02, so the vector pointer itself is
	/// returned as its allocator.
	/// </summary>
	internal unsafe static NativeLayouts.AllocatorE01* AllocatorOfVectorF02(NativeLayouts.VectorF02* h)
	{
		return (NativeLayouts.AllocatorE01*)(void*)h;
	}

	/// <summary>
	/// Matches the count limit used by AllocatePedido and CheckedByteCount3648.
	/// </summary>
	internal unsafe static ulong MaxSizePedido(NativeLayouts.AllocatorE02* allocator)
	{
		return 5056673265819504uL;
	}

	internal unsafe static NativeLayouts.AllocatorE02* AllocatorOfVectorF03(NativeLayouts.VectorF03* h)
	{
		return (NativeLayouts.AllocatorE02*)(void*)h;
	}

	/// <summary>
	/// Views the raw blob as a hash table at the same address.
	/// </summary>
	internal unsafe static NativeLayouts.HashTableF04* HashTableOfRawBlob24_82(NativeLayouts.RawBlob24_82* h)
	{
		return (NativeLayouts.HashTableF04*)(void*)h;
	}

	/// <summary>
	/// Returns a fixed maximum; the table argument is never read.
	/// </summary>
	internal unsafe static ulong MaxSizeHashTable(NativeLayouts.HashTableF04* table)
	{
		return 2305843009213693951L;
	}

	internal unsafe static NativeLayouts.ViewF05* ViewFromRawBlob16_75(NativeLayouts.RawBlob16_75* h)
	{
		return (NativeLayouts.ViewF05*)(void*)h;
	}

	/// <summary>
	/// Exposes the blob's leading bytes as a float; writes through the result change the blob.
	/// </summary>
	internal unsafe static float* FloatOfOpaqueBlock4Bytes86(NativeLayouts.OpaqueBlock4Bytes86* h)
	{
		return (float*)(void*)h;
	}

	/// <summary>
	/// Same limit as the one AllocateIcmsUfDestinoItem enforces.
	/// </summary>
	internal unsafe static ulong MaxSizeIcmsUfDestinoItem(NativeLayouts.AllocatorE03* allocator)
	{
		return 230584300921369395L;
	}

	/// <summary>
	/// The VectorStateC04 pointer doubles as its AllocatorE03. Here C04 is paired with E03, C03
	/// with E04 and C02 with E05, and these pairings are fixed only by the address casts.
	/// </summary>
	internal unsafe static NativeLayouts.AllocatorE03* AllocatorOfVectorStateC04(NativeLayouts.VectorStateC04* h)
	{
		return (NativeLayouts.AllocatorE03*)(void*)h;
	}

	/// <summary>
	/// Same limit as the one AllocateHistoricoMoeda enforces.
	/// </summary>
	internal unsafe static ulong MaxSizeHistoricoMoeda(NativeLayouts.AllocatorE04* allocator)
	{
		return 121360158379668102L;
	}

	internal unsafe static NativeLayouts.AllocatorE04* AllocatorOfVectorStateC03(NativeLayouts.VectorStateC03* h)
	{
		return (NativeLayouts.AllocatorE04*)(void*)h;
	}

	/// <summary>
	/// Same limit as the one AllocatePedidoItemComposicao enforces.
	/// </summary>
	internal unsafe static ulong MaxSizePedidoItemComposicao(NativeLayouts.AllocatorE05* allocator)
	{
		return 67818912035696880L;
	}

	internal unsafe static NativeLayouts.AllocatorE05* AllocatorOfVectorStateC02(NativeLayouts.VectorStateC02* h)
	{
		return (NativeLayouts.AllocatorE05*)(void*)h;
	}

	internal unsafe static NativeLayouts.PointerTupleD01* IdentityPointerTuple(NativeLayouts.PointerTupleD01* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forward helpers return their argument exactly like the Identity helpers; there is no
	/// conversion or copy.
	/// </summary>
	internal unsafe static VALTANODadosFT_PedidoItemLiberacao* ForwardPedidoItemLiberacao(VALTANODadosFT_PedidoItemLiberacao* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.ValueD02* ForwardValueD02(NativeLayouts.ValueD02* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.ValueD03* ForwardValueD03(NativeLayouts.ValueD03* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty body: no memory or state is touched.
	/// </summary>
	internal unsafe static void ReleaseGoz(NativeLayouts.NativeBlockG01* h)
	{
	}

	/// <summary>
	/// Block0123 is read as an AllocatorE01 at the same address, the allocator type that
	/// AllocateAcompanhamentoPedido takes.
	/// </summary>
	internal unsafe static NativeLayouts.AllocatorE01* AllocatorOfBlock0123(NativeLayouts.NativeBlock0123* h)
	{
		return (NativeLayouts.AllocatorE01*)(void*)h;
	}

	internal unsafe static VALTANODadosFT_AcompanhamentoPedido* AllocateAcompanhamentoPedido(NativeLayouts.AllocatorE01* h, ulong _Count)
	{
		if (_Count > 109802048057794950L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		ulong num = _Count * 168;
		// A zero byte count yields null without allocating. Sizes under 4096 bytes use @new, and
		// 4096 or more go to AllocateManuallyAligned.
		void* result = (void*)((num != 0) ? ((num < 4096) ? Module1.@new(num) : Module1.AllocateManuallyAligned(num)) : null);
		return (VALTANODadosFT_AcompanhamentoPedido*)result;
	}

	internal unsafe static NativeLayouts.AllocatorE02* AllocatorOfBlock0483(NativeLayouts.NativeBlock0483* h)
	{
		return (NativeLayouts.AllocatorE02*)(void*)h;
	}

	internal unsafe static VALTANODadosFT_Pedido* AllocatePedido(NativeLayouts.AllocatorE02* h, ulong _Count)
	{
		if (_Count > 5056673265819504L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		ulong num = _Count * 3648;
		void* result = (void*)((num != 0) ? ((num < 4096) ? Module1.@new(num) : Module1.AllocateManuallyAligned(num)) : null);
		return (VALTANODadosFT_Pedido*)result;
	}

	/// <summary>
	/// No bytes are copied from _Al; h is returned as it is.
	/// </summary>
	internal unsafe static NativeLayouts.ViewSlot66* CopyViewSlot66(NativeLayouts.ViewSlot66* h, NativeLayouts.ViewSlot66* _Al)
	{
		return h;
	}

	internal unsafe static NativeLayouts.AllocatorE03* AllocatorOfBlock0263(NativeLayouts.NativeBlock0263* h)
	{
		return (NativeLayouts.AllocatorE03*)(void*)h;
	}

	/// <summary>
	/// As with CopyViewSlot66, the source allocator is not read and nothing in AllocatorE03 is
	/// copied.
	/// </summary>
	internal unsafe static NativeLayouts.AllocatorE03* CopyAllocatorE03(NativeLayouts.AllocatorE03* h, NativeLayouts.AllocatorE03* _Al)
	{
		return h;
	}

	internal unsafe static VALTANODadosFT_ICMSUFDestinoItem* AllocateIcmsUfDestinoItem(NativeLayouts.AllocatorE03* h, ulong _Count)
	{
		if (_Count > 230584300921369395L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		ulong num = _Count * 80;
		void* result = (void*)((num != 0) ? ((num < 4096) ? Module1.@new(num) : Module1.AllocateManuallyAligned(num)) : null);
		return (VALTANODadosFT_ICMSUFDestinoItem*)result;
	}

	internal unsafe static NativeLayouts.ViewSlot67* CopyViewSlot67(NativeLayouts.ViewSlot67* h, NativeLayouts.ViewSlot67* _Al)
	{
		return h;
	}

	internal unsafe static NativeLayouts.AllocatorE04* AllocatorOfBlock0253(NativeLayouts.NativeBlock0253* h)
	{
		return (NativeLayouts.AllocatorE04*)(void*)h;
	}

	internal unsafe static NativeLayouts.AllocatorE04* CopyAllocatorE04(NativeLayouts.AllocatorE04* h, NativeLayouts.AllocatorE04* _Al)
	{
		return h;
	}

	internal unsafe static VALTANODadosFT_HistoricoMoeda* AllocateHistoricoMoeda(NativeLayouts.AllocatorE04* h, ulong _Count)
	{
		if (_Count > 121360158379668102L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		ulong num = _Count * 152;
		void* result = (void*)((num != 0) ? ((num < 4096) ? Module1.@new(num) : Module1.AllocateManuallyAligned(num)) : null);
		return (VALTANODadosFT_HistoricoMoeda*)result;
	}

	internal unsafe static NativeLayouts.AllocatorE05* AllocatorOfBlock0513(NativeLayouts.NativeBlock0513* h)
	{
		return (NativeLayouts.AllocatorE05*)(void*)h;
	}

	internal unsafe static NativeLayouts.AllocatorE05* CopyAllocatorE05(NativeLayouts.AllocatorE05* h, NativeLayouts.AllocatorE05* _Al)
	{
		return h;
	}

	internal unsafe static VALTANODadosFT_PedidoItemComposicao* AllocatePedidoItemComposicao(NativeLayouts.AllocatorE05* h, ulong _Count)
	{
		if (_Count > 67818912035696880L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		ulong num = _Count * 272;
		void* result = (void*)((num != 0) ? ((num < 4096) ? Module1.@new(num) : Module1.AllocateManuallyAligned(num)) : null);
		return (VALTANODadosFT_PedidoItemComposicao*)result;
	}

	/// <summary>
	/// The allocator copy constructors for E06 and E07 follow the same no-copy pattern and return
	/// h.
	/// </summary>
	internal unsafe static NativeLayouts.AllocatorE06* CopyAllocatorE06(NativeLayouts.AllocatorE06* h, NativeLayouts.AllocatorE06* _Al)
	{
		return h;
	}

	internal unsafe static NativeLayouts.AllocatorE07* CopyAllocatorE07(NativeLayouts.AllocatorE07* h, NativeLayouts.AllocatorE07* _Al)
	{
		return h;
	}

	internal unsafe static NativeLayouts.ViewSlot66* IdentityViewSlot66(NativeLayouts.ViewSlot66* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_ValoresTotaisProporcional** IdentityValoresTotaisProporcionalPtr(VALTANODadosFT_ValoresTotaisProporcional** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the element the iterator points at with a single dereference. There is no end or
	/// null check, so _It must point at valid storage.
	/// </summary>
	internal unsafe static VALTANODadosFT_ValoresTotaisProporcional* DereferenceValoresTotaisProporcional(VALTANODadosFT_ValoresTotaisProporcional** _It)
	{
		return *_It;
	}

	internal unsafe static NativeLayouts.AllocatorE03* IdentityAllocatorE03(NativeLayouts.AllocatorE03* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_ICMSUFDestinoItem** IdentityIcmsUfDestinoItemPtr(VALTANODadosFT_ICMSUFDestinoItem** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same single dereference for ICMSUFDestinoItem iterators; the result is the stored element
	/// address, not a copy.
	/// </summary>
	internal unsafe static VALTANODadosFT_ICMSUFDestinoItem* DereferenceIcmsUfDestinoItem(VALTANODadosFT_ICMSUFDestinoItem** _It)
	{
		return *_It;
	}

	internal unsafe static NativeLayouts.ViewSlot67* IdentityViewSlot67(NativeLayouts.ViewSlot67* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_MargemSobreVendasItem** IdentityMargemSobreVendasItemPtr(VALTANODadosFT_MargemSobreVendasItem** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_MargemSobreVendasItem* DereferenceMargemSobreVendasItem(VALTANODadosFT_MargemSobreVendasItem** _It)
	{
		return *_It;
	}

	internal unsafe static NativeLayouts.AllocatorE04* IdentityAllocatorE04(NativeLayouts.AllocatorE04* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_HistoricoMoeda** IdentityHistoricoMoedaPtr(VALTANODadosFT_HistoricoMoeda** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_HistoricoMoeda* DereferenceHistoricoMoeda(VALTANODadosFT_HistoricoMoeda** _It)
	{
		return *_It;
	}

	internal unsafe static NativeLayouts.AllocatorE05* IdentityAllocatorE05(NativeLayouts.AllocatorE05* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_PedidoItemComposicao** IdentityPedidoItemComposicaoPtr(VALTANODadosFT_PedidoItemComposicao** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_PedidoItemComposicao* DereferencePedidoItemComposicao(VALTANODadosFT_PedidoItemComposicao** _It)
	{
		return *_It;
	}

	internal unsafe static NativeLayouts.AllocatorE06* IdentityAllocatorE06(NativeLayouts.AllocatorE06* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_PedidoItemLiberacao** IdentityPedidoItemLiberacaoPtr(VALTANODadosFT_PedidoItemLiberacao** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.AllocatorE07* IdentityAllocatorE07(NativeLayouts.AllocatorE07* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosDF_RateioContaEmpresarial** IdentityRateioContaEmpresarialPtr(VALTANODadosDF_RateioContaEmpresarial** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Byte-size check for 3648-byte elements with the same limit as AllocatePedido. Unlike
	/// AllocatePedido, it only computes the size and allocates nothing.
	/// </summary>
	internal static ulong CheckedByteCount3648(ulong _Count)
	{
		if (_Count > 5056673265819504L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		return _Count * 3648;
	}

	internal unsafe static void ReleaseGpa(NativeLayouts.NativeBlockG02* h)
	{
	}

	internal unsafe static VALTANODadosFT_ValoresTotaisProporcional** ForwardValoresTotaisProporcionalPtr(VALTANODadosFT_ValoresTotaisProporcional** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_ICMSUFDestinoItem** ForwardIcmsUfDestinoItemPtr(VALTANODadosFT_ICMSUFDestinoItem** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_MargemSobreVendasItem** ForwardMargemSobreVendasItemPtr(VALTANODadosFT_MargemSobreVendasItem** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_HistoricoMoeda** ForwardHistoricoMoedaPtr(VALTANODadosFT_HistoricoMoeda** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_PedidoItemComposicao** ForwardPedidoItemComposicaoPtr(VALTANODadosFT_PedidoItemComposicao** _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_ValoresTotaisProporcional* IdentityValoresTotaisProporcional(VALTANODadosFT_ValoresTotaisProporcional* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_ICMSUFDestinoItem* IdentityIcmsUfDestinoItem(VALTANODadosFT_ICMSUFDestinoItem* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_MargemSobreVendasItem* IdentityMargemSobreVendasItem(VALTANODadosFT_MargemSobreVendasItem* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_HistoricoMoeda* IdentityHistoricoMoeda(VALTANODadosFT_HistoricoMoeda* _Arg)
	{
		return _Arg;
	}

	internal unsafe static VALTANODadosFT_PedidoItemComposicao* IdentityPedidoItemComposicao(VALTANODadosFT_PedidoItemComposicao* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Byte-size check for 448-byte elements. Because 41175768021673106 * 448 =
	/// 18446744073709551488, every accepted count gives a size that fits in a ulong.
	/// </summary>
	internal static ulong CheckedByteCount448(ulong _Count)
	{
		if (_Count > 41175768021673106L)
		{
			Module1.ThrowBadArrayNewLength();
		}
		return _Count * 448;
	}

	/// <summary>
	/// Hashes a REG_WKDMC key by its first eight bytes, read as one 64-bit value. EqualsWkdmc
	/// compares exactly those eight bytes, so keys that compare equal always hash the same, as a
	/// hash table keyed on this type needs.
	/// </summary>
	internal unsafe static ulong HashWkdmc(NativeLayouts.HasherG03* h, REG_WKDMC* key)
	{
		return Module1.HashRepresentation((ulong)(*(long*)key));
	}

	/// <summary>
	/// Placement delete paired with the PlacementNew for tag A; there is nothing to free, because
	/// that placement new never allocates.
	/// </summary>
	internal unsafe static void @delete(void* pointer, void* place, PlacementNewTagsA.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns _Where unchanged and ignores size, so the caller supplies the storage and must make
	/// sure it is large enough.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementNewTagsA.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Compares the same eight bytes that HashWkdmc hashes; bytes after the first eight do not
	/// affect the result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsWkdmc(REG_WKDMC* h, REG_WKDMC* regDmc)
	{
		return *(long*)h == *(long*)regDmc;
	}

	/// <summary>
	/// Same as the tag-A PlacementNew; the tag type only selects the overload.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementNewTagsB.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void @delete(void* pointer, void* place, PlacementNewTagsB.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Converts a Win32 error code to an HRESULT. Values that are zero or negative when read as int
	/// come back unchanged, so 0 and codes already in HRESULT form pass through. Positive codes
	/// keep their low 16 bits and get 0x80070000 OR-ed in: 5 becomes 0x80070005, and 0x12345
	/// becomes 0x80072345 because the bits above 16 are dropped.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint num;
		if ((int)x <= 0)
		{
			num = x;
		}
		else
		{
			num = ((x & 0xFFFF) | 0x80070000);
		}
		return (int)num;
	}

	/// <summary>
	/// Math.Abs throws OverflowException for int.MinValue instead of returning a negative value.
	/// </summary>
	internal static int AbsoluteValue(int _X)
	{
		return Math.Abs(_X);
	}

	/// <summary>
	/// Multiplies in 64 bits so the true product can be compared with uint.MaxValue. On overflow it
	/// returns a negative failure code and leaves *piResult unchanged; otherwise it stores the
	/// product and returns 0. For example, 65536 * 65536 = 4294967296 overflows, while 65535 *
	/// 65537 = 4294967295 fits exactly.
	/// </summary>
	internal unsafe static int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight)
	{
		ulong num = (ulong)iLeft * (ulong)iRight;
		if (num > uint.MaxValue)
		{
			return -2147024362;
		}
		*piResult = (uint)num;
		return 0;
	}

	/// <summary>
	/// Ignores name and stores nothing: the constructor only returns h, so a category object gets
	/// no state at construction.
	/// </summary>
	internal unsafe static TraceCategory01* ConstructTraceCategory(TraceCategory01* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory02* ConstructTraceCategory(TraceCategory02* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory03* ConstructTraceCategory(TraceCategory03* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory04* ConstructTraceCategory(TraceCategory04* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory05* ConstructTraceCategory(TraceCategory05* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory06* ConstructTraceCategory(TraceCategory06* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory07* ConstructTraceCategory(TraceCategory07* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory08* ConstructTraceCategory(TraceCategory08* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory09* ConstructTraceCategory(TraceCategory09* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory10* ConstructTraceCategory(TraceCategory10* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory11* ConstructTraceCategory(TraceCategory11* h, sbyte* name)
	{
		return h;
	}

	/// <summary>
	/// The remaining TraceCategory overloads, up to TraceCategory23, behave identically.
	/// </summary>
	internal unsafe static TraceCategory12* ConstructTraceCategory(TraceCategory12* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory13* ConstructTraceCategory(TraceCategory13* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory14* ConstructTraceCategory(TraceCategory14* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory15* ConstructTraceCategory(TraceCategory15* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory16* ConstructTraceCategory(TraceCategory16* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory17* ConstructTraceCategory(TraceCategory17* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory18* ConstructTraceCategory(TraceCategory18* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory19* ConstructTraceCategory(TraceCategory19* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory20* ConstructTraceCategory(TraceCategory20* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory21* ConstructTraceCategory(TraceCategory21* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory22* ConstructTraceCategory(TraceCategory22* h, sbyte* name)
	{
		return h;
	}

	internal unsafe static TraceCategory23* ConstructTraceCategory(TraceCategory23* h, sbyte* name)
	{
		return h;
	}

	/// <summary>
	/// No path returns without calling an Afx throw routine. The one code matched here goes to
	/// AfxThrowMemoryException, and every other hr, success values included, goes to
	/// AfxThrowOleException. It therefore belongs only on a failure path.
	/// </summary>
	internal static void ThrowIfOutOfMemory(int hr)
	{
		if (hr == -2147024882)
		{
			Module1.AfxThrowMemoryException();
		}
		Module1.AfxThrowOleException(hr);
	}

	internal unsafe static void NoOpCriticalSection(CComCriticalSection* h)
	{
	}

	/// <summary>
	/// Sets up the Win32 critical section stored at h with spin count 0 and no flags.
	/// InitializeCriticalSectionEx returns 0 on failure, in which case the last error is converted
	/// to an HRESULT by the same rule as HRESULT_FROM_WIN32, written inline. Success returns 0.
	/// </summary>
	internal unsafe static int InitCriticalSection(CComCriticalSection* h)
	{
		int result = 0;
		if (Module1.InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)(void*)h, 0u, 0u) == 0)
		{
			// GetLastError has to be read right after the failed call, before any other API call
			// can overwrite the thread's last error.
			uint lastError = Module1.GetLastError();
			uint num;
			if ((int)lastError <= 0)
			{
				num = lastError;
			}
			else
			{
				num = ((lastError & 0xFFFF) | 0x80070000);
			}
			result = (int)num;
		}
		return result;
	}

	/// <summary>
	/// Deletes the section and returns 0 in every case. Under Win32 rules it must only be called on
	/// a section that InitCriticalSection set up successfully.
	/// </summary>
	internal unsafe static int DeleteCriticalSectionAt(CComCriticalSection* h)
	{
		Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*)(void*)h);
		return 0;
	}

	/// <summary>
	/// Returns a new BSTR copied from the one h holds, or null when h holds none. The byte length
	/// from SysStringByteLen is passed to SysAllocStringByteLen, so the copy keeps embedded nulls
	/// and odd byte counts. The caller owns the returned string, and h keeps its own.
	/// </summary>
	internal unsafe static char* CopyBstrToString(CComBSTR* h)
	{
		long num = *(long*)h;
		if (num == 0L)
		{
			return null;
		}
		if (num != 0L)
		{
			uint num2 = Module1.SysStringByteLen((ulong)num);
			return Module1.SysAllocStringByteLen(*(long*)h, num2);
		}
		return Module1.SysAllocStringByteLen(0L, 0U);
	}

	/// <summary>
	/// Empty means the stored BSTR pointer is null; a non-null zero-length string counts as not
	/// empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmptyBstr(CComBSTR* h)
	{
		return *(long*)h == 0L;
	}

	/// <summary>
	/// Copies pSrc into the VARIANT stored at h through VariantCopy and returns its HRESULT
	/// unchanged.
	/// </summary>
	internal unsafe static int CopyVariant(CComVariant* h, tagVARIANT* pSrc)
	{
		return Module1.VariantCopy((tagVARIANT*)(void*)h, pSrc);
	}

	/// <summary>
	/// Stores the manager pointer in the first eight bytes of the nil string data.
	/// </summary>
	internal unsafe static void SetStringMgr(CNilStringData* h, IAtlStringMgr* pMgr)
	{
		*(long*)h = (long)pMgr;
	}

	/// <summary>
	/// Copies one 64-bit value from span into h and returns h for chaining.
	/// </summary>
	[SpecialName]
	internal unsafe static CFileTimeSpan* AssignFileTimeSpan(CFileTimeSpan* h, CFileTimeSpan* span)
	{
		*(long*)h = *(long*)span;
		return h;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Copies nothing from dcSrc and returns h.
	/// </summary>
	[SpecialName]
	internal unsafe static CDumpContext* AssignDumpContext(CDumpContext* h, CDumpContext* dcSrc)
	{
		return h;
	}

	/// <summary>
	/// Moves the handle from h into n and clears h, so only n holds it afterwards. The value is
	/// read before h is cleared, so moving a handle onto itself (n == h) keeps the value. n's
	/// previous value is overwritten, not released here.
	/// </summary>
	[SpecialName]
	internal unsafe static CHandle* MoveHandle(CHandle* n, CHandle* h)
	{
		void* result = *(void**)h;
		*(long*)h = 0L;
		*(void**)n = result;
		return n;
	}

	/// <summary>
	/// Overwrites the stored handle; the old value is not released here.
	/// </summary>
	internal unsafe static void SetHandleValue(CHandle* n, void* h)
	{
		*(void**)n = h;
	}

	/// <summary>
	/// Returns the stored handle and zeroes the field, so h no longer holds it and the caller takes
	/// ownership.
	/// </summary>
	internal unsafe static void* DetachHandle(CHandle* h)
	{
		long result = *(long*)h;
		*(long*)h = 0L;
		return (void*)result;
	}

	internal unsafe static CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(CAtlReleaseManagedClassFactories* h)
	{
		return h;
	}

	/// <summary>
	/// Registers AtExitCleanup with _atexit_m through a function pointer.
	/// </summary>
	internal unsafe static void RegisterAtExitCleanup()
	{
		Module1._atexit_m((delegate*<void>)(&AtExitCleanup));
	}

	internal unsafe static IAtlStringMgr* AsStringMgrInterface(CAtlStringMgr* h)
	{
		return (IAtlStringMgr*)(void*)h;
	}

	/// <summary>
	/// Constructing the initializer runs InitializeStringMgr as a side effect; nothing is written
	/// into the object here.
	/// </summary>
	internal unsafe static CAtlStringMgrStaticInitializer* ConstructStringMgrStaticInitializer(CAtlStringMgrStaticInitializer* h)
	{
		Module1.InitializeStringMgr();
		return h;
	}

	internal unsafe static void* StringMgrStaticInitializerAddress(CAtlStringMgrStaticInitializer* h)
	{
		return (void*)h;
	}

	/// <summary>
	/// Runs the same string manager initialization without an object.
	/// </summary>
	internal unsafe static void InitializeStringMgrStatic()
	{
		Module1.InitializeStringMgr();
	}

	/// <summary>
	/// Zero counts as the empty value; only the first four bytes are read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsZeroDma(REG_WKDMA* h)
	{
		return *(int*)h == 0;
	}

	/// <summary>
	/// Valid codes lie in 2..1048247 inclusive. The unsigned cast turns negatives into values above
	/// 2147483647, so the single range test also rejects them. For example, -1 becomes 4294967295
	/// and fails, 2 passes, and 1048248 fails.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidDmaCode(REG_WKDMA* h)
	{
		int num;
		uint num2 = (uint)(*(int*)h);
		if (num2 >= 2 && num2 <= 1048247)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	internal unsafe static void DestroyExceptionPtr(NativeLayouts.exception_ptr* h)
	{
		Module1.__ExceptionPtrDestroy((void*)h);
	}

	internal unsafe static NativeLayouts._Iterator_base12* CopyIteratorBase(NativeLayouts._Iterator_base12* h, NativeLayouts._Iterator_base12* _Right)
	{
		*(long*)h = *(long*)_Right;
		return h;
	}

	/// <summary>
	/// Zero check on the first four bytes, the same test IsZeroDma makes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsZeroHms(REG_WKHMS* h)
	{
		return *(int*)h == 0;
	}

	/// <summary>
	/// Valid when the magnitude is at most 86399, so both -86399 and 86399 pass while 86400 fails.
	/// An int.MinValue field makes Math.Abs throw OverflowException.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHms(REG_WKHMS* h)
	{
		int num = Math.Abs(*(int*)h);
		if (num < 0)
		{
			return false;
		}
		int num2;
		if (num <= 86399)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		return num2 != 0;
	}

	/// <summary>
	/// Stores lHmsParam with its sign when its magnitude is at most 86399, and 0 otherwise. For
	/// example, -3600 is stored as -3600, while 90000 is stored as 0. Any value this stores passes
	/// IsValidHms.
	/// </summary>
	internal unsafe static REG_WKHMS* SetHmsFromSeconds(REG_WKHMS* h, int lHmsParam)
	{
		int num = Math.Abs(lHmsParam);
		REG_WKHMS* ptr = h;
		int num2;
		if ((uint)num > 86399u)
		{
			num2 = 0;
		}
		else
		{
			num2 = lHmsParam;
		}
		*(int*)ptr = num2;
		return h;
	}

	/// <summary>
	/// Checks two bit fields of one 64-bit value. The low 38 bits must lie in 172800..90568627199.
	/// Bits 38 to 55 are then normalised the way SetHmsFromSeconds does and range-checked.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidUtcHms(REG_WKDMAHMSUTC* h)
	{
		long num = *(long*)h;
		// Shifting left then right keeps the low 38 bits and copies bit 37 into the upper bits, so
		// a field with bit 37 set reads as negative and fails the lower bound.
		long num2 = num << 26 >> 26;
		if (num2 < 172800)
		{
			return false;
		}
		if (num2 > 90568627199L)
		{
			return false;
		}
		// The left shift by 8 drops bits 56 to 63, and the arithmetic right shift by 46 brings
		// bits 38 to 55 down as a signed 18-bit value.
		int num3 = (int)(num << 8 >> 46);
		int num5;
		if ((uint)Math.Abs(num3) > 86399u)
		{
			int num4 = 0;
			num5 = num4;
		}
		else
		{
			num5 = num3;
		}
		int num6 = Math.Abs(num5);
		if (num6 < 0 || num6 > 86399)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Asks Windows for system colour index 8 through GetSysColor, so the value follows the current
	/// colour scheme rather than being fixed.
	/// </summary>
	internal static uint WKRelDefaultTextColor()
	{
		return Module1.GetSysColor(8);
	}

	/// <summary>
	/// Same, with system colour index 5.
	/// </summary>
	internal static uint WKRelDefaultInteriorColor()
	{
		return Module1.GetSysColor(5);
	}

	/// <summary>
	/// Each DestroyXAt below runs the matching destroy routine on the same address with only the
	/// pointer type changed. Every outer block must therefore share its layout, from offset zero,
	/// with the record it is cast to.
	/// </summary>
	internal unsafe static void DestroyJtiAt(NativeBlock0732* h)
	{
		Module1.DestroyNativeRecordA01((NativeLayouts.NativeRecordA01*)(void*)h);
	}

	internal unsafe static void DestroyJteAt(NativeBlock1392* h)
	{
		Module1.DestroyNativeRecordA02((NativeLayouts.NativeRecordA02*)(void*)h);
	}

	internal unsafe static void DestroyJsuAt(NativeRecord025* h)
	{
		Module1.DestroyNativeRecordA03((NativeLayouts.NativeRecordA03*)(void*)h);
	}

	internal unsafe static void DestroyChgAt(NativeBlock078* h)
	{
		Module1.DestroyNativeRecordA04((NativeLayouts.NativeRecordA04*)(void*)h);
	}

	internal unsafe static void DestroyJsjAt(NativeBlockB01* h)
	{
		Module1.DestroyNativeRecord54((NativeLayouts.NativeRecord54*)(void*)h);
	}

	internal unsafe static void DestroyJsfAt(NativeBlockB02* h)
	{
		Module1.DestroyNativeRecord55((NativeLayouts.NativeRecord55*)(void*)h);
	}

	internal unsafe static void DestroyJseAt(NativeBlockB03* h)
	{
		Module1.DestroyNativeRecord56((NativeLayouts.NativeRecord56*)(void*)h);
	}

	internal unsafe static void DestroyJsbAt(NativeBlockB04* h)
	{
		Module1.DestroyNativeRecord53((NativeLayouts.NativeRecord53*)(void*)h);
	}

	internal unsafe static void DestroyJrwAt(NativeBlockB05* h)
	{
		Module1.DestroyNativeRecord41((NativeLayouts.NativeRecord41*)(void*)h);
	}

	internal unsafe static void DestroyJrvAt(NativeBlockB06* h)
	{
		Module1.DestroyNativeRecord58((NativeLayouts.NativeRecord58*)(void*)h);
	}

	internal unsafe static void DestroyJruAt(NativeBlockB07* h)
	{
		Module1.DestroyNativeRecord59((NativeLayouts.NativeRecord59*)(void*)h);
	}

	internal unsafe static void DestroyJrkAt(NativeBlockB08* h)
	{
		Module1.DestroyNativeRecord30((NativeLayouts.NativeRecord30*)(void*)h);
	}

	internal unsafe static void DestroyJrjAt(NativeBlockB09* h)
	{
		Module1.DestroyNativeRecord47((NativeLayouts.NativeRecord47*)(void*)h);
	}

	internal unsafe static void DestroyJriAt(NativeBlockB10* h)
	{
		Module1.DestroyNativeRecord28((NativeLayouts.NativeRecord28*)(void*)h);
	}

	internal unsafe static void DestroyJrhAt(NativeBlock003* h)
	{
		Module1.DestroyNativeRecord63((NativeLayouts.NativeRecord63*)(void*)h);
	}

	internal unsafe static void DestroyJreAt(NativeBlockB11* h)
	{
		Module1.DestroyNativeRecord27((NativeLayouts.NativeRecord27*)(void*)h);
	}

	internal unsafe static void DestroyJqsAt(NativeBlockB12* h)
	{
		Module1.DestroyNativeRecord42((NativeLayouts.NativeRecord42*)(void*)h);
	}

	/// <summary>
	/// The OpaqueBlock16Bytes destroyers follow the same cast-and-forward pattern as the record
	/// ones.
	/// </summary>
	internal unsafe static void DestroyOpaqueBlock16Bytes33At(NativeLayouts.NativeBlockB13* h)
	{
		Module1.DestroyOpaqueBlock16Bytes33((NativeLayouts.OpaqueBlock16Bytes33*)(void*)h);
	}

	internal unsafe static void DestroyOpaqueBlock16Bytes35At(NativeLayouts.NativeBlockB14* h)
	{
		Module1.DestroyOpaqueBlock16Bytes35((NativeLayouts.OpaqueBlock16Bytes35*)(void*)h);
	}

	internal unsafe static void DestroyOpaqueBlock16Bytes36At(NativeLayouts.NativeBlockB15* h)
	{
		Module1.DestroyOpaqueBlock16Bytes36((NativeLayouts.OpaqueBlock16Bytes36*)(void*)h);
	}

	internal unsafe static void DestroyOpaqueBlock16Bytes34At(NativeLayouts.NativeBlockB16* h)
	{
		Module1.DestroyOpaqueBlock16Bytes34((NativeLayouts.OpaqueBlock16Bytes34*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord52At(NativeBlockB17* h)
	{
		Module1.DestroyNativeRecord52((NativeLayouts.NativeRecord52*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA05At(NativeBlockB18* h)
	{
		Module1.DestroyNativeRecordA05((NativeLayouts.NativeRecordA05*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord44At(NativeBlockB19* h)
	{
		Module1.DestroyNativeRecord44((NativeLayouts.NativeRecord44*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord45At(NativeBlockB20* h)
	{
		Module1.DestroyNativeRecord45((NativeLayouts.NativeRecord45*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord46At(NativeBlockB21* h)
	{
		Module1.DestroyNativeRecord46((NativeLayouts.NativeRecord46*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord61At(NativeBlock001* h)
	{
		Module1.DestroyNativeRecord61((NativeLayouts.NativeRecord61*)(void*)h);
	}

	internal unsafe static void DestroyOpaqueBlock16Bytes30At(NativeLayouts.NativeBlockB22* h)
	{
		Module1.DestroyOpaqueBlock16Bytes30((NativeLayouts.OpaqueBlock16Bytes30*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord57At(NativeBlockB23* h)
	{
		Module1.DestroyNativeRecord57((NativeLayouts.NativeRecord57*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord49At(NativeBlockB24* h)
	{
		Module1.DestroyNativeRecord49((NativeLayouts.NativeRecord49*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord43At(NativeBlockB25* h)
	{
		Module1.DestroyNativeRecord43((NativeLayouts.NativeRecord43*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord29At(NativeBlockB26* h)
	{
		Module1.DestroyNativeRecord29((NativeLayouts.NativeRecord29*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord32At(NativeBlockB27* h)
	{
		Module1.DestroyNativeRecord32((NativeLayouts.NativeRecord32*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord60At(NativeBlockB28* h)
	{
		Module1.DestroyNativeRecord60((NativeLayouts.NativeRecord60*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord51At(NativeBlockB29* h)
	{
		Module1.DestroyNativeRecord51((NativeLayouts.NativeRecord51*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord50At(NativeBlockB30* h)
	{
		Module1.DestroyNativeRecord50((NativeLayouts.NativeRecord50*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord36At(NativeBlockB31* h)
	{
		Module1.DestroyNativeRecord36((NativeLayouts.NativeRecord36*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord35At(NativeBlockB32* h)
	{
		Module1.DestroyNativeRecord35((NativeLayouts.NativeRecord35*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord62At(NativeBlock002* h)
	{
		Module1.DestroyNativeRecord62((NativeLayouts.NativeRecord62*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord33At(NativeBlockB33* h)
	{
		Module1.DestroyNativeRecord33((NativeLayouts.NativeRecord33*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord34At(NativeBlockB34* h)
	{
		Module1.DestroyNativeRecord34((NativeLayouts.NativeRecord34*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA06At(NativeBlockB35* h)
	{
		Module1.DestroyNativeRecordA06((NativeLayouts.NativeRecordA06*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord26At(NativeBlockB36* h)
	{
		Module1.DestroyNativeRecord26((NativeLayouts.NativeRecord26*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord31At(NativeBlockB37* h)
	{
		Module1.DestroyNativeRecord31((NativeLayouts.NativeRecord31*)(void*)h);
	}

	internal unsafe static void DestroyOpaqueBlock16Bytes37At(NativeLayouts.NativeBlockB38* h)
	{
		Module1.DestroyOpaqueBlock16Bytes37((NativeLayouts.OpaqueBlock16Bytes37*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord48At(NativeBlockB39* h)
	{
		Module1.DestroyNativeRecord48((NativeLayouts.NativeRecord48*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord40At(NativeBlockB40* h)
	{
		Module1.DestroyNativeRecord40((NativeLayouts.NativeRecord40*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord39At(NativeBlockB41* h)
	{
		Module1.DestroyNativeRecord39((NativeLayouts.NativeRecord39*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord37At(NativeBlockB42* h)
	{
		Module1.DestroyNativeRecord37((NativeLayouts.NativeRecord37*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord38At(NativeBlockB43* h)
	{
		Module1.DestroyNativeRecord38((NativeLayouts.NativeRecord38*)(void*)h);
	}

	/// <summary>
	/// From here the blocks map to the higher-numbered NativeRecord and NativeRecordA layouts, for
	/// example NativeBlock045 to NativeRecord1052. These pairings are fixed only by the casts, so
	/// check both sides when changing either layout.
	/// </summary>
	internal unsafe static void DestroyNativeRecord1052At(NativeBlock045* h)
	{
		Module1.DestroyNativeRecord1052((NativeLayouts.NativeRecord1052*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA07At(NativeBlock0852* h)
	{
		Module1.DestroyNativeRecordA07((NativeLayouts.NativeRecordA07*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA08At(NativeBlock0872* h)
	{
		Module1.DestroyNativeRecordA08((NativeLayouts.NativeRecordA08*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA09At(NativeBlockB44* h)
	{
		Module1.DestroyNativeRecordA09((NativeLayouts.NativeRecordA09*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA10At(NativeBlock0862* h)
	{
		Module1.DestroyNativeRecordA10((NativeLayouts.NativeRecordA10*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord1062At(NativeBlock046* h)
	{
		Module1.DestroyNativeRecord1062((NativeLayouts.NativeRecord1062*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA11At(NativeBlock1212* h)
	{
		Module1.DestroyNativeRecordA11((NativeLayouts.NativeRecordA11*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord93At(NativeBlock033* h)
	{
		Module1.DestroyNativeRecord93((NativeLayouts.NativeRecord93*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord95At(NativeBlock035* h)
	{
		Module1.DestroyNativeRecord95((NativeLayouts.NativeRecord95*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord1012At(NativeBlock041* h)
	{
		Module1.DestroyNativeRecord1012((NativeLayouts.NativeRecord1012*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord79At(NativeBlock019* h)
	{
		Module1.DestroyNativeRecord79((NativeLayouts.NativeRecord79*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA12At(NativeBlock1332* h)
	{
		Module1.DestroyNativeRecordA12((NativeLayouts.NativeRecordA12*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA13At(NativeRecord001* h)
	{
		Module1.DestroyNativeRecordA13((NativeLayouts.NativeRecordA13*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA14At(NativeBlock0912* h)
	{
		Module1.DestroyNativeRecordA14((NativeLayouts.NativeRecordA14*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA15At(NativeBlock0922* h)
	{
		Module1.DestroyNativeRecordA15((NativeLayouts.NativeRecordA15*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord89At(NativeBlock029* h)
	{
		Module1.DestroyNativeRecord89((NativeLayouts.NativeRecord89*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA16At(NativeBlock1342* h)
	{
		Module1.DestroyNativeRecordA16((NativeLayouts.NativeRecordA16*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA17At(NativeBlock0902* h)
	{
		Module1.DestroyNativeRecordA17((NativeLayouts.NativeRecordA17*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA18At(NativeBlock0932* h)
	{
		Module1.DestroyNativeRecordA18((NativeLayouts.NativeRecordA18*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord1202At(NativeBlock0602* h)
	{
		Module1.DestroyNativeRecord1202((NativeLayouts.NativeRecord1202*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecord1182At(NativeBlock0582* h)
	{
		Module1.DestroyNativeRecord1182((NativeLayouts.NativeRecord1182*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA19At(NativeBlock1162* h)
	{
		Module1.DestroyNativeRecordA19((NativeLayouts.NativeRecordA19*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA20At(NativeBlock1192* h)
	{
		Module1.DestroyNativeRecordA20((NativeLayouts.NativeRecordA20*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA21At(NativeBlock1182* h)
	{
		Module1.DestroyNativeRecordA21((NativeLayouts.NativeRecordA21*)(void*)h);
	}

	internal unsafe static void DestroyNativeRecordA22At(NativeBlock1172* h)
	{
		Module1.DestroyNativeRecordA22((NativeLayouts.NativeRecordA22*)(void*)h);
	}

	/// <summary>
	/// Like the others, it changes only the pointer type, so a null h reaches DestroyNativeRecord68
	/// as null.
	/// </summary>
	internal unsafe static void DestroyNativeRecord68At(NativeBlock008* h)
	{
		Module1.DestroyNativeRecord68((NativeLayouts.NativeRecord68*)(void*)h);
	}
}
