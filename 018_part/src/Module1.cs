internal partial class Module1
{
	/// <summary>
	/// Each Release method from here through ReleaseNativeLayout060 has the same shape: one call
	/// that passes h, uncast and unchecked, to its own helper. Any work on the layout is done by
	/// that helper. Nothing runs before or after the call, and no null test guards it.
	/// </summary>
	internal static unsafe void ReleaseLayoutKeyWk(NativeLayouts.LayoutKeyWk* h)
	{
		// Passing the pointer as is means arjt sees the exact address the caller holds, not a copy
		// of the structure.
		arjt(h);
	}
	internal static unsafe void ReleaseLayoutKeyWl(NativeLayouts.LayoutKeyWl* h)
	{
		arjw(h);
	}
	/// <summary>
	/// The lowercase layout types follow the same rule: xi goes to arjz with no cast.
	/// </summary>
	internal static unsafe void ReleaseLayoutXi(NativeLayouts.xi* h)
	{
		arjz(h);
	}
	internal static unsafe void ReleaseLayoutXs(NativeLayouts.xs* h)
	{
		arkc(h);
	}
	internal static unsafe void ReleaseLayoutXw(NativeLayouts.xw* h)
	{
		arkf(h);
	}
	internal static unsafe void ReleaseLayoutXx(NativeLayouts.xx* h)
	{
		arki(h);
	}
	/// <summary>
	/// Like its neighbours, this wrapper adds no checks, so a null or already released h reaches
	/// arkl unchanged.
	/// </summary>
	internal static unsafe void ReleaseLayoutYb(NativeLayouts.yb* h)
	{
		arkl(h);
	}
	internal static unsafe void ReleaseLayoutYh(NativeLayouts.yh* h)
	{
		arko(h);
	}
	internal static unsafe void ReleaseLayoutYi(NativeLayouts.yi* h)
	{
		arkr(h);
	}
	internal static unsafe void ReleaseLayoutYj(NativeLayouts.yj* h)
	{
		arku(h);
	}
	internal static unsafe void ReleaseLayoutYk(NativeLayouts.yk* h)
	{
		arkx(h);
	}
	internal static unsafe void ReleaseLayoutYl(NativeLayouts.yl* h)
	{
		arla(h);
	}
	internal static unsafe void ReleaseLayoutYm(NativeLayouts.ym* h)
	{
		arld(h);
	}
	internal static unsafe void ReleaseLayoutYn(NativeLayouts.yn* h)
	{
		arlg(h);
	}
	internal static unsafe void ReleaseLayoutYo(NativeLayouts.yo* h)
	{
		arlj(h);
	}
	internal static unsafe void ReleaseLayoutYx(NativeLayouts.yx* h)
	{
		arlm(h);
	}
	/// <summary>
	/// The wrappers for the three-letter layouts, starting here with aaa and arlp, keep the
	/// one-call pattern of the two-letter ones above.
	/// </summary>
	internal static unsafe void ReleaseLayoutAaa(NativeLayouts.aaa* h)
	{
		arlp(h);
	}
	internal static unsafe void ReleaseLayoutAac(NativeLayouts.aac* h)
	{
		arls(h);
	}
	internal static unsafe void ReleaseLayoutAah(NativeLayouts.aah* h)
	{
		arlv(h);
	}
	internal static unsafe void ReleaseLayoutAaw(NativeLayouts.aaw* h)
	{
		arly(h);
	}
	internal static unsafe void ReleaseLayoutAay(NativeLayouts.aay* h)
	{
		armb(h);
	}
	internal static unsafe void ReleaseLayoutAbb(NativeLayouts.abb* h)
	{
		arme(h);
	}
	internal static unsafe void ReleaseLayoutAbd(NativeLayouts.abd* h)
	{
		armh(h);
	}
	internal static unsafe void ReleaseLayoutAcj(NativeLayouts.acj* h)
	{
		armk(h);
	}
	internal static unsafe void ReleaseLayoutAck(NativeLayouts.ack* h)
	{
		armn(h);
	}
	/// <summary>
	/// The numbered NativeLayout wrappers are not in numeric order. Find a layout's helper by
	/// reading the wrapper for that type, not by counting from a neighbour.
	/// </summary>
	internal static unsafe void ReleaseNativeLayout078(NativeLayouts.NativeLayout078* h)
	{
		armq(h);
	}
	internal static unsafe void ReleaseNativeLayout093(NativeLayouts.NativeLayout093* h)
	{
		armt(h);
	}
	internal static unsafe void ReleaseNativeLayout094(NativeLayouts.NativeLayout094* h)
	{
		armw(h);
	}
	internal static unsafe void ReleaseNativeLayout063(NativeLayouts.NativeLayout063* h)
	{
		armz(h);
	}
	internal static unsafe void ReleaseNativeLayout064(NativeLayouts.NativeLayout064* h)
	{
		arnc(h);
	}
	internal static unsafe void ReleaseNativeLayout073(NativeLayouts.NativeLayout073* h)
	{
		arnf(h);
	}
	internal static unsafe void ReleaseNativeLayout067(NativeLayouts.NativeLayout067* h)
	{
		arni(h);
	}
	internal static unsafe void ReleaseNativeLayout068(NativeLayouts.NativeLayout068* h)
	{
		arnl(h);
	}
	internal static unsafe void ReleaseNativeLayout072(NativeLayouts.NativeLayout072* h)
	{
		arno(h);
	}
	internal static unsafe void ReleaseNativeLayout086(NativeLayouts.NativeLayout086* h)
	{
		arnr(h);
	}
	internal static unsafe void ReleaseNativeLayout096(NativeLayouts.NativeLayout096* h)
	{
		// ReleaseNativeLayout096 calls arnu and nothing else; h keeps its address and type.
		arnu(h);
	}
	internal static unsafe void ReleaseNativeLayout091(NativeLayouts.NativeLayout091* h)
	{
		arnx(h);
	}
	internal static unsafe void ReleaseNativeLayout095(NativeLayouts.NativeLayout095* h)
	{
		aroa(h);
	}
	internal static unsafe void ReleaseNativeLayout090(NativeLayouts.NativeLayout090* h)
	{
		arod(h);
	}
	internal static unsafe void ReleaseNativeLayout092(NativeLayouts.NativeLayout092* h)
	{
		arog(h);
	}
	internal static unsafe void ReleaseNativeLayout066(NativeLayouts.NativeLayout066* h)
	{
		aroj(h);
	}
	internal static unsafe void ReleaseNativeLayout081(NativeLayouts.NativeLayout081* h)
	{
		arom(h);
	}
	internal static unsafe void ReleaseNativeLayout083(NativeLayouts.NativeLayout083* h)
	{
		arop(h);
	}
	internal static unsafe void ReleaseNativeLayout080(NativeLayouts.NativeLayout080* h)
	{
		aros(h);
	}
	internal static unsafe void ReleaseNativeLayout082(NativeLayouts.NativeLayout082* h)
	{
		arov(h);
	}
	internal static unsafe void ReleaseNativeLayout079(NativeLayouts.NativeLayout079* h)
	{
		aroy(h);
	}
	internal static unsafe void ReleaseNativeLayout065(NativeLayouts.NativeLayout065* h)
	{
		arpb(h);
	}
	internal static unsafe void ReleaseNativeLayout074(NativeLayouts.NativeLayout074* h)
	{
		arpe(h);
	}
	internal static unsafe void ReleaseNativeLayout075(NativeLayouts.NativeLayout075* h)
	{
		arph(h);
	}
	internal static unsafe void ReleaseNativeLayout084(NativeLayouts.NativeLayout084* h)
	{
		arpk(h);
	}
	internal static unsafe void ReleaseNativeLayout085(NativeLayouts.NativeLayout085* h)
	{
		// NativeLayout085 goes to arpn with the pointer untouched.
		arpn(h);
	}
	internal static unsafe void ReleaseNativeLayout069(NativeLayouts.NativeLayout069* h)
	{
		arpq(h);
	}
	internal static unsafe void ReleaseNativeLayout088(NativeLayouts.NativeLayout088* h)
	{
		arpt(h);
	}
	internal static unsafe void ReleaseNativeLayout087(NativeLayouts.NativeLayout087* h)
	{
		arpw(h);
	}
	internal static unsafe void ReleaseNativeLayout089(NativeLayouts.NativeLayout089* h)
	{
		arpz(h);
	}
	internal static unsafe void ReleaseNativeLayout076(NativeLayouts.NativeLayout076* h)
	{
		arqc(h);
	}
	internal static unsafe void ReleaseNativeLayout097(NativeLayouts.NativeLayout097* h)
	{
		arqf(h);
	}
	internal static unsafe void ReleaseNativeLayout062(NativeLayouts.NativeLayout062* h)
	{
		arqi(h);
	}
	internal static unsafe void ReleaseNativeLayout077(NativeLayouts.NativeLayout077* h)
	{
		arql(h);
	}
	internal static unsafe void ReleaseNativeLayout070(NativeLayouts.NativeLayout070* h)
	{
		arqo(h);
	}
	internal static unsafe void ReleaseNativeLayout071(NativeLayouts.NativeLayout071* h)
	{
		arqr(h);
	}
	internal static unsafe void ReleaseNativeLayout059(NativeLayouts.NativeLayout059* h)
	{
		arqu(h);
	}
	internal static unsafe void ReleaseNativeLayout061(NativeLayouts.NativeLayout061* h)
	{
		arqx(h);
	}
	internal static unsafe void ReleaseNativeLayout060(NativeLayouts.NativeLayout060* h)
	{
		// This is the last wrapper of the plain one-call run. The two block releases that follow
		// pass the pointer under two types at once.
		arra(h);
	}
	internal static unsafe void ReleaseNativeBlock16B036(NativeLayouts.NativeBlock16B036* h)
	{
		// ardz gets the same address twice, first viewed as NativeBlock16B064 and then as
		// AllocationHeaderA. Both views start at h's first byte, so the callee reads both types
		// over one block. AsNativeBlock16B064 and AsAllocationHeaderA below produce these same two
		// values.
		ardz((NativeLayouts.NativeBlock16B064*)h, (NativeLayouts.AllocationHeaderA*)h);
	}

	internal static unsafe void ReleaseNativeBlock16B034(NativeLayouts.NativeBlock16B034* h)
	{
		// Same pattern as ReleaseNativeBlock16B036: one address, seen as NativeBlock16B070 and as
		// AllocationHeaderB, goes to area. The two views overlap from byte zero.
		area((NativeLayouts.NativeBlock16B070*)h, (NativeLayouts.AllocationHeaderB*)h);
	}

	/// <summary>
	/// The Release wrappers resume their one-call form here; NativeLayout126 goes to arrk
	/// unchanged.
	/// </summary>
	internal static unsafe void ReleaseNativeLayout126(NativeLayouts.NativeLayout126* h)
	{
		arrk(h);
	}
	internal static unsafe void ReleaseNativeLayout124(NativeLayouts.NativeLayout124* h)
	{
		arrn(h);
	}
	internal static unsafe void ReleaseNativeLayout128(NativeLayouts.NativeLayout128* h)
	{
		arrq(h);
	}
	/// <summary>
	/// ReleaseNativeLayout121 is the last of these wrappers in this part of the class; it calls
	/// arrt with h as is.
	/// </summary>
	internal static unsafe void ReleaseNativeLayout121(NativeLayouts.NativeLayout121* h)
	{
		arrt(h);
	}
	/// <summary>
	/// Two equipment slots differ only when the 8-byte addresses they hold differ; the records they
	/// point at are never compared. For a walk from EquipmentVectorBegin to a slot holding an end
	/// address, both must point into the same buffer. Otherwise stepping never lands exactly on the
	/// end and this test stays true. The bool is marshaled as one byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EquipmentIteratorNotEquals(NativeLayouts.NativeBlock8_10* h, NativeLayouts.NativeBlock8_10* _Right)
	{
		// Reading each slot as a long compares raw addresses, so two slots at the same element
		// compare equal however they were filled.
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Moves the slot forward by exactly one 400-byte VALTANODadosGE_EquipamentoContrato. This stride
	/// must equal the native record size and the 400 used in EquipmentVectorAt, so the two change
	/// together.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_10* EquipmentIteratorNext(NativeLayouts.NativeBlock8_10* h)
	{
		*(long*)h = *(long*)h + 400L;
		// Returns the same slot it changed in place, so a caller can step and test in one
		// expression.
		return h;
	}
	/// <summary>
	/// Reads the element address back out of the slot. Nothing checks whether the slot has reached
	/// the end address, so the result is only an element while the slot is still before the end.
	/// </summary>
	internal static unsafe VALTANODadosGE_EquipamentoContrato* EquipmentIteratorValue(NativeLayouts.NativeBlock8_10* h)
	{
		return *(VALTANODadosGE_EquipamentoContrato**)h;
	}
	/// <summary>
	/// Element address = buffer start (first 8 bytes of h) + _Pos * 400. For example, _Pos 3 gives
	/// start + 1200. _Pos is unsigned, is never checked against any count, and the product is
	/// formed in ulong before it is turned into long.
	/// </summary>
	internal static unsafe VALTANODadosGE_EquipamentoContrato* EquipmentVectorAt(NativeLayouts.CapacityBuffer18* h, ulong _Pos)
	{
		return (VALTANODadosGE_EquipamentoContrato*)((long)(_Pos * 400ul) + *(long*)h);
	}
	/// <summary>
	/// Copies the buffer start from the first 8 bytes of h into slot n, then returns n. The slot
	/// then holds the same address as EquipmentVectorAt(h, 0). If that start already equals the end
	/// address, the first NotEquals test is false and the walk does nothing.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_10* EquipmentVectorBegin(NativeLayouts.CapacityBuffer18* h, NativeLayouts.NativeBlock8_10* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Product slots are compared the same way: only the first 8 bytes of each Fixed8Record03 are
	/// read, as addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ProductIteratorNotEquals(NativeLayouts.Fixed8Record03* h, NativeLayouts.Fixed8Record03* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Steps the slot by one 544-byte product record. After k steps from ProductVectorBegin it
	/// holds the same address as ProductVectorAt(h, k); for example, k 2 gives start + 1088. The
	/// 544 here and in ProductVectorAt must stay equal.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record03* ProductIteratorNext(NativeLayouts.Fixed8Record03* h)
	{
		*(long*)h = *(long*)h + 544L;
		return h;
	}
	/// <summary>
	/// Turns the stored address back into a typed product pointer without reading the record.
	/// </summary>
	internal static unsafe VALTANODadosGE_ProdutoContrato* ProductIteratorValue(NativeLayouts.Fixed8Record03* h)
	{
		return *(VALTANODadosGE_ProdutoContrato**)h;
	}
	/// <summary>
	/// Index 3 gives start + 3 * 544 = start + 1632. No count is consulted, so any index yields an
	/// address.
	/// </summary>
	internal static unsafe VALTANODadosGE_ProdutoContrato* ProductVectorAt(NativeLayouts.CapacityBuffer19* h, ulong _Pos)
	{
		return (VALTANODadosGE_ProdutoContrato*)((long)(_Pos * 544ul) + *(long*)h);
	}
	/// <summary>
	/// The first 8 bytes of the CapacityBuffer19 are taken as the start of its product storage and
	/// written into n.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record03* ProductVectorBegin(NativeLayouts.CapacityBuffer19* h, NativeLayouts.Fixed8Record03* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Installment slots are equal or not by their stored addresses alone.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool InstallmentIteratorNotEquals(NativeLayouts.Fixed8Record02* h, NativeLayouts.Fixed8Record02* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Installment records are 128 bytes apart, so three steps move a slot from start to start +
	/// 384.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record02* InstallmentIteratorNext(NativeLayouts.Fixed8Record02* h)
	{
		*(long*)h = *(long*)h + 128L;
		return h;
	}
	/// <summary>
	/// Gives back the installment address held in the slot; the slot itself is unchanged.
	/// </summary>
	internal static unsafe VALTANODadosGE_ParcelasContrato* InstallmentIteratorValue(NativeLayouts.Fixed8Record02* h)
	{
		return *(VALTANODadosGE_ParcelasContrato**)h;
	}
	/// <summary>
	/// Only the first 8 bytes of the ContractInstallmentsCopier are read, as the start address, and
	/// they become n's value.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record02* InstallmentVectorBegin(NativeLayouts.ContractInstallmentsCopier* h, NativeLayouts.Fixed8Record02* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Additional-item slots compare by their stored addresses, the same test as every other
	/// NotEquals here.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AdditionalItemIteratorNotEquals(NativeLayouts.NativeBlock8_17* h, NativeLayouts.NativeBlock8_17* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Each additional item is 1376 bytes, the widest stride of the element types walked in this
	/// class except contracts. Two steps from the start reach start + 2752, matching
	/// AdditionalItemVectorAt(h, 2).
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_17* AdditionalItemIteratorNext(NativeLayouts.NativeBlock8_17* h)
	{
		*(long*)h = *(long*)h + 1376L;
		return h;
	}
	/// <summary>
	/// Returns the address in the slot as an additional-item pointer.
	/// </summary>
	internal static unsafe VALTANODadosGE_ItemAdicionalContrato* AdditionalItemIteratorValue(NativeLayouts.NativeBlock8_17* h)
	{
		return *(VALTANODadosGE_ItemAdicionalContrato**)h;
	}
	/// <summary>
	/// Position 2 gives start + 2 * 1376 = start + 2752. The multiply is unsigned and the position
	/// is not bounded.
	/// </summary>
	internal static unsafe VALTANODadosGE_ItemAdicionalContrato* AdditionalItemVectorAt(NativeLayouts.CapacityBuffer22* h, ulong _Pos)
	{
		return (VALTANODadosGE_ItemAdicionalContrato*)((long)(_Pos * 1376ul) + *(long*)h);
	}
	/// <summary>
	/// n receives the start address read from the first 8 bytes of the CapacityBuffer22, so it
	/// refers to element 0.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_17* AdditionalItemVectorBegin(NativeLayouts.CapacityBuffer22* h, NativeLayouts.NativeBlock8_17* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Contract-item slots are compared by their stored 8-byte addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ContractItemIteratorNotEquals(NativeLayouts.NativeBlock8_18* h, NativeLayouts.NativeBlock8_18* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Contract items are 1136 bytes apart, so two steps move the slot from start to start + 2272.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_18* ContractItemIteratorNext(NativeLayouts.NativeBlock8_18* h)
	{
		*(long*)h = *(long*)h + 1136L;
		return h;
	}
	/// <summary>
	/// Gives back the contract-item address currently held in the slot.
	/// </summary>
	internal static unsafe VALTANODadosGE_ItemContrato* ContractItemIteratorValue(NativeLayouts.NativeBlock8_18* h)
	{
		return *(VALTANODadosGE_ItemContrato**)h;
	}
	/// <summary>
	/// The first 8 bytes of the CapacityBuffer23 hold the storage start, and that value is copied
	/// into n.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_18* ContractItemVectorBegin(NativeLayouts.CapacityBuffer23* h, NativeLayouts.NativeBlock8_18* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// The RalviRia slots are compared by address like the other element kinds.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool RalviRiaIteratorNotEquals(NativeLayouts.NativeBlock8_15* h, NativeLayouts.NativeBlock8_15* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Ralviria records are 32 bytes apart.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_15* RalviRiaIteratorNext(NativeLayouts.NativeBlock8_15* h)
	{
		*(long*)h = *(long*)h + 32L;
		// Returns the same slot so calls can chain; the 32-byte step has already been applied in
		// place.
		return h;
	}
	/// <summary>
	/// Returns the address in the slot as a RalviRia item pointer; the record is not read.
	/// </summary>
	internal static unsafe VALTANODadosGE_RalviRiaItemContratoAPI* RalviRiaIteratorValue(NativeLayouts.NativeBlock8_15* h)
	{
		return *(VALTANODadosGE_RalviRiaItemContratoAPI**)h;
	}
	/// <summary>
	/// Reads the storage start from the first 8 bytes of the ContractRalviRiaCopier, the same view
	/// RalviRiaListAdd passes to asik.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_15* RalviRiaVectorBegin(NativeLayouts.ContractRalviRiaCopier* h, NativeLayouts.NativeBlock8_15* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Suspension-history slots compare by stored address only.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool SuspensionHistoryIteratorNotEquals(NativeLayouts.NativeBlock8_13* h, NativeLayouts.NativeBlock8_13* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Each suspension-history record is 104 bytes, so five steps from the start land at start +
	/// 520.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_13* SuspensionHistoryIteratorNext(NativeLayouts.NativeBlock8_13* h)
	{
		*(long*)h = *(long*)h + 104L;
		return h;
	}
	/// <summary>
	/// Returns the address stored in the slot as a suspension-history pointer.
	/// </summary>
	internal static unsafe VALTANODadosGE_HistoricoSuspensaoContrato* SuspensionHistoryIteratorValue(NativeLayouts.NativeBlock8_13* h)
	{
		return *(VALTANODadosGE_HistoricoSuspensaoContrato**)h;
	}
	/// <summary>
	/// n gets the start address held in the first 8 bytes of the ContractSuspensionHistoryCopier,
	/// the same view SuspensionHistoryListAdd uses.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_13* SuspensionHistoryVectorBegin(NativeLayouts.ContractSuspensionHistoryCopier* h, NativeLayouts.NativeBlock8_13* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Scheduled-discount slots are compared by their 8-byte addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ScheduledDiscountIteratorNotEquals(NativeLayouts.NativeBlock8_08* h, NativeLayouts.NativeBlock8_08* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// The 80-byte stride here must match the 80 in ScheduledDiscountVectorAt, so that stepping and
	/// indexing reach the same element.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_08* ScheduledDiscountIteratorNext(NativeLayouts.NativeBlock8_08* h)
	{
		*(long*)h = *(long*)h + 80L;
		return h;
	}
	/// <summary>
	/// Gives back the scheduled-discount address the slot holds.
	/// </summary>
	internal static unsafe VALTANODadosGE_DescontoProgramado* ScheduledDiscountIteratorValue(NativeLayouts.NativeBlock8_08* h)
	{
		return *(VALTANODadosGE_DescontoProgramado**)h;
	}
	/// <summary>
	/// Position 4 gives start + 4 * 80 = start + 320. The start is the first 8 bytes of the anx,
	/// and the position is not checked.
	/// </summary>
	internal static unsafe VALTANODadosGE_DescontoProgramado* ScheduledDiscountVectorAt(NativeLayouts.anx* h, ulong _Pos)
	{
		return (VALTANODadosGE_DescontoProgramado*)((long)(_Pos * 80ul) + *(long*)h);
	}
	/// <summary>
	/// Copies the anx start address into n. This is the same anx view that
	/// ScheduledDiscountListReset and ScheduledDiscountListAdd work on.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_08* ScheduledDiscountVectorBegin(NativeLayouts.anx* h, NativeLayouts.NativeBlock8_08* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// The NativeBlock050 address is passed on as a ContractRalviRiaCopier, the same memory under
	/// the vector view. h is returned for chaining.
	/// </summary>
	internal static unsafe NativeBlock050* RalviRiaListAdd(NativeBlock050* h, VALTANODadosGE_RalviRiaItemContratoAPI* item)
	{
		// item is forwarded as an address, with no null test in this wrapper.
		asik((NativeLayouts.ContractRalviRiaCopier*)h, item);
		return h;
	}
	/// <summary>
	/// Commission slots are compared by stored address.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool CommissionIteratorNotEquals(NativeLayouts.NativeBlock8_03* h, NativeLayouts.NativeBlock8_03* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Commission records are 64 bytes apart; three steps reach start + 192.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_03* CommissionIteratorNext(NativeLayouts.NativeBlock8_03* h)
	{
		*(long*)h = *(long*)h + 64L;
		return h;
	}
	/// <summary>
	/// Returns the slot's address as a commission pointer.
	/// </summary>
	internal static unsafe VALTANODadosGE_ComissaoContrato* CommissionIteratorValue(NativeLayouts.NativeBlock8_03* h)
	{
		return *(VALTANODadosGE_ComissaoContrato**)h;
	}
	/// <summary>
	/// n takes the start address from the first 8 bytes of the ContractCommissionCopier.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_03* CommissionVectorBegin(NativeLayouts.ContractCommissionCopier* h, NativeLayouts.NativeBlock8_03* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Runs arte and then artf, in that fixed order, on h viewed as anx. That is the view
	/// ScheduledDiscountVectorAt and ScheduledDiscountVectorBegin read, so NativeBlock023 and anx
	/// name one address here. It returns h so further calls can chain on the same list.
	/// </summary>
	internal static unsafe NativeBlock023* ScheduledDiscountListReset(NativeBlock023* h)
	{
		arte((NativeLayouts.anx*)h);
		artf((NativeLayouts.anx*)h);
		return h;
	}
	/// <summary>
	/// Hands item to asio against the anx view of h and returns h, so several adds can be chained
	/// on the same list.
	/// </summary>
	internal static unsafe NativeBlock023* ScheduledDiscountListAdd(NativeBlock023* h, VALTANODadosGE_DescontoProgramado* item)
	{
		asio((NativeLayouts.anx*)h, item);
		return h;
	}
	/// <summary>
	/// Same shape as ScheduledDiscountListAdd, but NativeBlock043 is viewed as the
	/// ContractSuspensionHistoryCopier from which SuspensionHistoryVectorBegin reads its start
	/// address.
	/// </summary>
	internal static unsafe NativeBlock043* SuspensionHistoryListAdd(NativeBlock043* h, VALTANODadosGE_HistoricoSuspensaoContrato* item)
	{
		asil((NativeLayouts.ContractSuspensionHistoryCopier*)h, item);
		return h;
	}
	/// <summary>
	/// Classification slots are equal or not by their stored addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ClassificationIteratorNotEquals(NativeLayouts.NativeBlock8_02* h, NativeLayouts.NativeBlock8_02* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Classification records are 96 bytes apart, the same stride as in ClassificationVectorAt.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_02* ClassificationIteratorNext(NativeLayouts.NativeBlock8_02* h)
	{
		*(long*)h = *(long*)h + 96L;
		return h;
	}
	/// <summary>
	/// Returns the address in the slot as a classification pointer.
	/// </summary>
	internal static unsafe VALTANODadosGE_Classificacao* ClassificationIteratorValue(NativeLayouts.NativeBlock8_02* h)
	{
		return *(VALTANODadosGE_Classificacao**)h;
	}
	/// <summary>
	/// Position 5 gives start + 5 * 96 = start + 480. The start comes from the first 8 bytes of the
	/// aod.
	/// </summary>
	internal static unsafe VALTANODadosGE_Classificacao* ClassificationVectorAt(NativeLayouts.aod* h, ulong _Pos)
	{
		return (VALTANODadosGE_Classificacao*)((long)(_Pos * 96ul) + *(long*)h);
	}
	/// <summary>
	/// n receives the aod's start address, so it then refers to element 0.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_02* ClassificationVectorBegin(NativeLayouts.aod* h, NativeLayouts.NativeBlock8_02* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// INSS deduction slots are compared by stored address only.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool InssDeductionIteratorNotEquals(NativeLayouts.NativeBlock8_06* h, NativeLayouts.NativeBlock8_06* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Each INSS deduction is 288 bytes; this must match the 288 in InssDeductionVectorAt.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_06* InssDeductionIteratorNext(NativeLayouts.NativeBlock8_06* h)
	{
		*(long*)h = *(long*)h + 288L;
		return h;
	}
	/// <summary>
	/// Gives back the INSS deduction address held in the slot.
	/// </summary>
	internal static unsafe VALTANODadosGE_DeducoesBcInss* InssDeductionIteratorValue(NativeLayouts.NativeBlock8_06* h)
	{
		return *(VALTANODadosGE_DeducoesBcInss**)h;
	}
	/// <summary>
	/// Position 2 gives start + 2 * 288 = start + 576, with the start read from the first 8 bytes
	/// of the CapacityBuffer52.
	/// </summary>
	internal static unsafe VALTANODadosGE_DeducoesBcInss* InssDeductionVectorAt(NativeLayouts.CapacityBuffer52* h, ulong _Pos)
	{
		return (VALTANODadosGE_DeducoesBcInss*)((long)(_Pos * 288ul) + *(long*)h);
	}
	/// <summary>
	/// Copies the CapacityBuffer52 start address into n.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_06* InssDeductionVectorBegin(NativeLayouts.CapacityBuffer52* h, NativeLayouts.NativeBlock8_06* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Managerial slots compare by their stored 8-byte addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ManagerialIteratorNotEquals(NativeLayouts.NativeBlock8_12* h, NativeLayouts.NativeBlock8_12* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Managerial records are 32 bytes apart. This stride has the same value as the RalviRia one
	/// but is a separate constant.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_12* ManagerialIteratorNext(NativeLayouts.NativeBlock8_12* h)
	{
		*(long*)h = *(long*)h + 32L;
		return h;
	}
	/// <summary>
	/// Returns the managerial address held in the slot.
	/// </summary>
	internal static unsafe VALTANODadosGE_Gerencial* ManagerialIteratorValue(NativeLayouts.NativeBlock8_12* h)
	{
		return *(VALTANODadosGE_Gerencial**)h;
	}
	/// <summary>
	/// Position 10 gives start + 10 * 32 = start + 320. The start is the first 8 bytes of the aoh.
	/// </summary>
	internal static unsafe VALTANODadosGE_Gerencial* ManagerialVectorAt(NativeLayouts.aoh* h, ulong _Pos)
	{
		return (VALTANODadosGE_Gerencial*)((long)(_Pos * 32ul) + *(long*)h);
	}
	/// <summary>
	/// n receives the aoh's start address.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_12* ManagerialVectorBegin(NativeLayouts.aoh* h, NativeLayouts.NativeBlock8_12* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Passes h as is to aruf; like the other Release wrappers, it adds no checks.
	/// </summary>
	internal static unsafe void ReleaseLongRecord044(NativeLayouts.LongRecord044* h)
	{
		aruf(h);
	}
	/// <summary>
	/// Each VALTANOString element takes 8 bytes in this buffer, so index 5 sits at B + 40. _Pos is not
	/// checked.
	/// </summary>
	internal static unsafe VALTANOString* StringVectorAt(NativeLayouts.aol* h, ulong _Pos)
	{
		return (VALTANOString*)((long)(_Pos * 8ul) + *(long*)h);
	}
	/// <summary>
	/// This test takes NativeBlock8_01 slots, while the error Next, Value, Begin and Init helpers
	/// work on Fixed8Record08 slots. A caller must view a slot as NativeBlock8_01 for this
	/// comparison.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ErrorIteratorNotEquals(NativeLayouts.NativeBlock8_01* h, NativeLayouts.NativeBlock8_01* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// Error records are 80 bytes apart. The value is the same as the scheduled-discount stride but
	/// is written separately.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record08* ErrorIteratorNext(NativeLayouts.Fixed8Record08* h)
	{
		*(long*)h = *(long*)h + 80L;
		return h;
	}
	/// <summary>
	/// Returns the address stored in the slot as an error-record pointer.
	/// </summary>
	internal static unsafe VALTANODadosDF_Erro* ErrorIteratorValue(NativeLayouts.Fixed8Record08* h)
	{
		return *(VALTANODadosDF_Erro**)h;
	}
	/// <summary>
	/// Reads the start address from the first 8 bytes of the LongRecord100 into n.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record08* ErrorVectorBegin(NativeLayouts.LongRecord100* h, NativeLayouts.Fixed8Record08* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// Works on the same LongRecord100 from which ErrorVectorBegin reads the start, and passes it
	/// unchanged to arun.
	/// </summary>
	internal static unsafe void ErrorVectorRelease(NativeLayouts.LongRecord100* h)
	{
		arun(h);
	}
	/// <summary>
	/// Points the slot straight at A_0, so a walk can begin at any element address rather than at
	/// the buffer start. A_0 is the only argument written.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record08* ErrorIteratorInit(NativeLayouts.Fixed8Record08* h, VALTANODadosDF_Erro* A_0, NativeLayouts._Container_base0* A_1)
	{
		*(VALTANODadosDF_Erro**)h = A_0;
		return h;
	}
	internal static unsafe a.bc* ForwardBc(a.bc* _Arg)
	{
		return _Arg;
	}
	internal static unsafe a.al* ForwardAl(a.al* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Copies the VALTANODadosGE_FiltroContrato pointer stored at n into the first 8 bytes of h. The
	/// tag argument selects this overload and carries no data.
	/// </summary>
	internal static unsafe NativeLayouts.aor* ContractFilterPairInit(NativeLayouts.aor* h, NativeLayouts._Zero_then_variadic_args_t __unnamed000, VALTANODadosGE_FiltroContrato** n)
	{
		*(long*)h = *(long*)n;
		// Returns h so that the filled value can be used at once; FirstOfAor reads the same first
		// 8 bytes.
		return h;
	}
	/// <summary>
	/// Returns the same aos address; the allocator is not copied or changed.
	/// </summary>
	internal static unsafe NativeLayouts.aos* ForwardAllocatorAos(NativeLayouts.aos* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Swaps in a new pointer and hands back the old one. With *_Val = P and *_New_val = Q,
	/// afterwards *_Val = Q and P is returned.
	/// </summary>
	internal static unsafe TWKBaseParaDados** ExchangeDataPointer(TWKBaseParaDados*** _Val, void** _New_val)
	{
		// The old value is read before the overwrite; swapping these two steps would return Q
		// instead of P.
		long previous = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (TWKBaseParaDados**)previous;
	}
	/// <summary>
	/// Each Forward method from here to ForwardFixed24Record117 returns its argument as is, under
	/// the same static type, and does no work.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock045* ForwardNativeBlock045(NativeLayouts.NativeBlock045* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock101* ForwardNativeBlock101(NativeLayouts.NativeBlock101* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock097* ForwardNativeBlock097(NativeLayouts.NativeBlock097* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock071* ForwardNativeBlock071(NativeLayouts.NativeBlock071* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock073* ForwardNativeBlock073(NativeLayouts.NativeBlock073* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock068* ForwardNativeBlock068(NativeLayouts.NativeBlock068* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock061* ForwardNativeBlock061(NativeLayouts.NativeBlock061* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock041* ForwardNativeBlock041(NativeLayouts.NativeBlock041* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock031* ForwardNativeBlock031(NativeLayouts.NativeBlock031* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock030* ForwardNativeBlock030(NativeLayouts.NativeBlock030* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock037* ForwardNativeBlock037(NativeLayouts.NativeBlock037* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.NativeBlock055* ForwardNativeBlock055(NativeLayouts.NativeBlock055* _Val)
	{
		return _Val;
	}
	internal static unsafe NativeLayouts.Fixed24Record117* ForwardFixed24Record117(NativeLayouts.Fixed24Record117* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Returns h without writing to it, so h keeps whatever it held before the call.
	/// </summary>
	internal static unsafe NativeLayouts.aos* CopyAllocatorAos(NativeLayouts.aos* h, NativeLayouts.aos* _Al)
	{
		return h;
	}
	/// <summary>
	/// Reinterprets the pj address as aos. The pointer value is the same, so the aos view starts at
	/// pj's first byte.
	/// </summary>
	internal static unsafe NativeLayouts.aos* AllocatorFromPj(NativeLayouts.pj* h)
	{
		return (NativeLayouts.aos*)h;
	}
	
	/// <summary>
	/// Gives the same result as AllocatorFromPj for any h; both are plain casts of one address.
	/// </summary>
	internal static unsafe NativeLayouts.aos* SelectAllocatorFromPj(NativeLayouts.pj* h)
	{
		return (NativeLayouts.aos*)h;
	}

	/// <summary>
	/// Returns the aos pointer unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.aos* SelectAllocatorAos(NativeLayouts.aos* h)
	{
		return h;
	}
	/// <summary>
	/// Returns the start of the aor viewed as apu. These are the same 8 bytes that
	/// ContractFilterPairInit fills with the filter pointer.
	/// </summary>
	internal static unsafe NativeLayouts.apu* FirstOfAor(NativeLayouts.aor* h)
	{
		return (NativeLayouts.apu*)h;
	}

	/// <summary>
	/// Contract slots are compared by their stored addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ContractIteratorNotEquals(NativeLayouts.NativeBlock8_04* h, NativeLayouts.NativeBlock8_04* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}
	/// <summary>
	/// A contract record spans 4944 bytes, the largest stride in this class; two steps move a slot
	/// from start to start + 9888.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_04* ContractIteratorNext(NativeLayouts.NativeBlock8_04* h)
	{
		*(long*)h = *(long*)h + 4944L;
		return h;
	}
	/// <summary>
	/// Returns the slot's address as a contract pointer.
	/// </summary>
	internal static unsafe VALTANODadosGE_Contrato* ContractIteratorValue(NativeLayouts.NativeBlock8_04* h)
	{
		return *(VALTANODadosGE_Contrato**)h;
	}
	/// <summary>
	/// n takes the start address from the first 8 bytes of the pk.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_04* ContractVectorBegin(NativeLayouts.pk* h, NativeLayouts.NativeBlock8_04* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}
	/// <summary>
	/// From here through ForwardWebServiceMasterAllocator, each method returns h unchanged under
	/// its own allocator type; none reads or writes the memory.
	/// </summary>
	internal static unsafe NativeLayouts.ContractAllocatorA* ForwardContractAllocatorA(NativeLayouts.ContractAllocatorA* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfReturnAllocator* ForwardNfReturnAllocator(NativeLayouts.NfReturnAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfOriginAllocator* ForwardNfOriginAllocator(NativeLayouts.NfOriginAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfServiceDeductionAllocator* ForwardNfServiceDeductionAllocator(NativeLayouts.NfServiceDeductionAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProportionalTotalsAllocator* ForwardProportionalTotalsAllocator(NativeLayouts.ProportionalTotalsAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProfitMarginAllocator* ForwardProfitMarginAllocator(NativeLayouts.ProfitMarginAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceIntegrationAllocator* ForwardInvoiceIntegrationAllocator(NativeLayouts.InvoiceIntegrationAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceServiceItemAllocator* ForwardInvoiceServiceItemAllocator(NativeLayouts.InvoiceServiceItemAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceProductItemAllocator* ForwardInvoiceProductItemAllocator(NativeLayouts.InvoiceProductItemAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceProductDetailAllocator* ForwardInvoiceProductDetailAllocator(NativeLayouts.InvoiceProductDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceInssDeductionAllocator* ForwardInvoiceInssDeductionAllocator(NativeLayouts.InvoiceInssDeductionAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceEnterpriseAllocationAllocator* ForwardInvoiceEnterpriseAllocationAllocator(NativeLayouts.InvoiceEnterpriseAllocationAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.InvoiceManagerialAllocationAllocator* ForwardInvoiceManagerialAllocationAllocator(NativeLayouts.InvoiceManagerialAllocationAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.OrderTrackingFlowAllocator* ForwardOrderTrackingFlowAllocator(NativeLayouts.OrderTrackingFlowAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.OrderTrackingProcessAllocator* ForwardOrderTrackingProcessAllocator(NativeLayouts.OrderTrackingProcessAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.OrderTrackingStatusAllocator* ForwardOrderTrackingStatusAllocator(NativeLayouts.OrderTrackingStatusAllocator* h)
	{
		return h;
	}
	/// <summary>
	/// Like its neighbours, this returns the correction-letter allocator pointer as given.
	/// </summary>
	internal static unsafe NativeLayouts.NfCorrectionLetterAllocator* ForwardNfCorrectionLetterAllocator(NativeLayouts.NfCorrectionLetterAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProcessTrackingQueryAllocator* ForwardProcessTrackingQueryAllocator(NativeLayouts.ProcessTrackingQueryAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.FlowTrackingQueryAllocator* ForwardFlowTrackingQueryAllocator(NativeLayouts.FlowTrackingQueryAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.FlowTrackingAllocator* ForwardFlowTrackingAllocator(NativeLayouts.FlowTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.FlowProcessTrackingAllocator* ForwardFlowProcessTrackingAllocator(NativeLayouts.FlowProcessTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProcessPredecessorAllocator* ForwardProcessPredecessorAllocator(NativeLayouts.ProcessPredecessorAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProcessTrackingAllocator* ForwardProcessTrackingAllocator(NativeLayouts.ProcessTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.FlowStatusTrackingAllocator* ForwardFlowStatusTrackingAllocator(NativeLayouts.FlowStatusTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.UserTrackingAllocator* ForwardUserTrackingAllocator(NativeLayouts.UserTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.RecipientTrackingAllocator* ForwardRecipientTrackingAllocator(NativeLayouts.RecipientTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.StatusPredecessorAllocator* ForwardStatusPredecessorAllocator(NativeLayouts.StatusPredecessorAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.StatusTrackingAllocator* ForwardStatusTrackingAllocator(NativeLayouts.StatusTrackingAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CashClosingPaymentAllocator* ForwardCashClosingPaymentAllocator(NativeLayouts.CashClosingPaymentAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ServiceTaxInfoAllocator* ForwardServiceTaxInfoAllocator(NativeLayouts.ServiceTaxInfoAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ServiceIssRateAllocator* ForwardServiceIssRateAllocator(NativeLayouts.ServiceIssRateAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductServiceClassAllocator* ForwardProductServiceClassAllocator(NativeLayouts.ProductServiceClassAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductKitAllocator* ForwardProductKitAllocator(NativeLayouts.ProductKitAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductPisCofinsBranchAllocator* ForwardProductPisCofinsBranchAllocator(NativeLayouts.ProductPisCofinsBranchAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductPisCofinsAllocator* ForwardProductPisCofinsAllocator(NativeLayouts.ProductPisCofinsAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductIpiRateAllocator* ForwardProductIpiRateAllocator(NativeLayouts.ProductIpiRateAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductIcmsRateAllocator* ForwardProductIcmsRateAllocator(NativeLayouts.ProductIcmsRateAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductTaxInfoAllocator* ForwardProductTaxInfoAllocator(NativeLayouts.ProductTaxInfoAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.DocumentItemAllocator* ForwardDocumentItemAllocator(NativeLayouts.DocumentItemAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductConversionRateAllocator* ForwardProductConversionRateAllocator(NativeLayouts.ProductConversionRateAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ProductReferenceAllocator* ForwardProductReferenceAllocator(NativeLayouts.ProductReferenceAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ManagerialCashAllocator* ForwardManagerialCashAllocator(NativeLayouts.ManagerialCashAllocator* h)
	{
		return h;
	}
	/// <summary>
	/// The CT-e and NF-e event allocator forwards that start here are identity returns as well.
	/// </summary>
	internal static unsafe NativeLayouts.CteReturnEventAllocator* ForwardCteReturnEventAllocator(NativeLayouts.CteReturnEventAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CteUnknownEventAllocator* ForwardCteUnknownEventAllocator(NativeLayouts.CteUnknownEventAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CteDisagreementEventAllocator* ForwardCteDisagreementEventAllocator(NativeLayouts.CteDisagreementEventAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfeReturnEventAllocator* ForwardNfeReturnEventAllocator(NativeLayouts.NfeReturnEventAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.TcEventDetailAllocator* ForwardTcEventDetailAllocator(NativeLayouts.TcEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.EpecEventDetailAllocator* ForwardEpecEventDetailAllocator(NativeLayouts.EpecEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CteCancelEventDetailAllocator* ForwardCteCancelEventDetailAllocator(NativeLayouts.CteCancelEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CteAuthorizedEventDetailAllocator* ForwardCteAuthorizedEventDetailAllocator(NativeLayouts.CteAuthorizedEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CorrectionLetterEventDetailAllocator* ForwardCorrectionLetterEventDetailAllocator(NativeLayouts.CorrectionLetterEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CancelEventDetailAllocator* ForwardCancelEventDetailAllocator(NativeLayouts.CancelEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ManifestEventDetailAllocator* ForwardManifestEventDetailAllocator(NativeLayouts.ManifestEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.UnknownEventDetailAllocator* ForwardUnknownEventDetailAllocator(NativeLayouts.UnknownEventDetailAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.TcEventItemAllocator* ForwardTcEventItemAllocator(NativeLayouts.TcEventItemAllocator* h)
	{
		return h;
	}
	/// <summary>
	/// The NFS-e allocator pointers in this group are also returned untouched.
	/// </summary>
	internal static unsafe NativeLayouts.NfseDfeReturnAllocator* ForwardNfseDfeReturnAllocator(NativeLayouts.NfseDfeReturnAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfseDfeReturnEventAllocator* ForwardNfseDfeReturnEventAllocator(NativeLayouts.NfseDfeReturnEventAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfseMessageAllocator* ForwardNfseMessageAllocator(NativeLayouts.NfseMessageAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfseBranchMasterAllocator* ForwardNfseBranchMasterAllocator(NativeLayouts.NfseBranchMasterAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfseDistributionAllocator* ForwardNfseDistributionAllocator(NativeLayouts.NfseDistributionAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfeBranchMasterAllocator* ForwardNfeBranchMasterAllocator(NativeLayouts.NfeBranchMasterAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.NfeRecipientMasterAllocator* ForwardNfeRecipientMasterAllocator(NativeLayouts.NfeRecipientMasterAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.WebServiceStateMasterAllocator* ForwardWebServiceStateMasterAllocator(NativeLayouts.WebServiceStateMasterAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.WebServiceMasterAllocator* ForwardWebServiceMasterAllocator(NativeLayouts.WebServiceMasterAllocator* h)
	{
		return h;
	}
	/// <summary>
	/// Whatever the name says, AssignNativeSlotAsi and every other AssignNativeSlot method here
	/// write nothing. Each one returns h under the same type.
	/// </summary>
	internal static unsafe NativeLayouts.PaymentAllocator* AssignNativeSlotAsi(NativeLayouts.PaymentAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.TreasurySetAllocator* AssignNativeSlotAsj(NativeLayouts.TreasurySetAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.TitleSetAllocator* AssignNativeSlotAsk(NativeLayouts.TitleSetAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ThirdPartyChequeAllocator* AssignNativeSlotAsl(NativeLayouts.ThirdPartyChequeAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CommissionAllocator* AssignNativeSlotAsm(NativeLayouts.CommissionAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ManagerialAllocator* AssignNativeSlotAsn(NativeLayouts.ManagerialAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.AutoChargeEmissionRuleAllocator* AssignNativeSlotAso(NativeLayouts.AutoChargeEmissionRuleAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.AutoChargeReturnRuleAllocator* AssignNativeSlotAsp(NativeLayouts.AutoChargeReturnRuleAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ReinfEventAllocator* AssignNativeSlotAsq(NativeLayouts.ReinfEventAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.PayableReceivableAllocator* AssignNativeSlotAsr(NativeLayouts.PayableReceivableAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.IrrfReductionTableAllocator* AssignNativeSlotAss(NativeLayouts.IrrfReductionTableAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.RetentionHistoryRuleAllocator* AssignNativeSlotAst(NativeLayouts.RetentionHistoryRuleAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.IrrfProgressiveTableAllocator* AssignNativeSlotAsu(NativeLayouts.IrrfProgressiveTableAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.RetentionRuleAllocator* AssignNativeSlotAsv(NativeLayouts.RetentionRuleAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.DdaReturnAllocator* AssignNativeSlotAsw(NativeLayouts.DdaReturnAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ApiConnectionConfigAllocator* AssignNativeSlotAsx(NativeLayouts.ApiConnectionConfigAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.PaymentDetailTypeTwoAllocator* AssignNativeSlotAsy(NativeLayouts.PaymentDetailTypeTwoAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.PaymentSegmentOhAllocator* AssignNativeSlotAsz(NativeLayouts.PaymentSegmentOhAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.PaymentSegmentChAllocator* AssignNativeSlotAta(NativeLayouts.PaymentSegmentChAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.PaymentSegmentEAllocator* AssignNativeSlotAtb(NativeLayouts.PaymentSegmentEAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.PaymentRubricInfoAllocator* AssignNativeSlotAtc(NativeLayouts.PaymentRubricInfoAllocator* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.CommissionTitleAllocator* AssignNativeSlotAtd(NativeLayouts.CommissionTitleAllocator* h)
	{
		return h;
	}
	/// <summary>
	/// The lowercase-typed AssignNativeSlot methods keep the same identity behaviour as the named
	/// allocator ones above.
	/// </summary>
	internal static unsafe NativeLayouts.ate* AssignNativeSlotAte(NativeLayouts.ate* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atf* AssignNativeSlotAtf(NativeLayouts.atf* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atg* AssignNativeSlotAtg(NativeLayouts.atg* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ath* AssignNativeSlotAth(NativeLayouts.ath* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ati* AssignNativeSlotAti(NativeLayouts.ati* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atj* AssignNativeSlotAtj(NativeLayouts.atj* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atk* AssignNativeSlotAtk(NativeLayouts.atk* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atl* AssignNativeSlotAtl(NativeLayouts.atl* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atm* AssignNativeSlotAtm(NativeLayouts.atm* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atn* AssignNativeSlotAtn(NativeLayouts.atn* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ato* AssignNativeSlotAto(NativeLayouts.ato* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atp* AssignNativeSlotAtp(NativeLayouts.atp* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atq* AssignNativeSlotAtq(NativeLayouts.atq* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atr* AssignNativeSlotAtr(NativeLayouts.atr* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.ats* AssignNativeSlotAts(NativeLayouts.ats* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.att* AssignNativeSlotAtt(NativeLayouts.att* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atu* AssignNativeSlotAtu(NativeLayouts.atu* h)
	{
		return h;
	}
	/// <summary>
	/// Gives the first view that ReleaseNativeBlock16B036 passes to ardz; the address is unchanged.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock16B064* AsNativeBlock16B064(NativeLayouts.NativeBlock16B036* h)
	{
		return (NativeLayouts.NativeBlock16B064*)h;
	}
	/// <summary>
	/// Gives the second view of that same block. It starts at the same byte as the
	/// NativeBlock16B064 view, so the two overlap completely at the start.
	/// </summary>
	internal static unsafe NativeLayouts.AllocationHeaderA* AsAllocationHeaderA(NativeLayouts.NativeBlock16B036* h)
	{
		return (NativeLayouts.AllocationHeaderA*)h;
	}
	/// <summary>
	/// Gives the first of the two views that ReleaseNativeBlock16B034 passes to area.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock16B070* AsNativeBlock16B070(NativeLayouts.NativeBlock16B034* h)
	{
		return (NativeLayouts.NativeBlock16B070*)h;
	}
	/// <summary>
	/// Gives the second view of that block, again at the same address as the NativeBlock16B070
	/// view.
	/// </summary>
	internal static unsafe NativeLayouts.AllocationHeaderB* AsAllocationHeaderB(NativeLayouts.NativeBlock16B034* h)
	{
		return (NativeLayouts.AllocationHeaderB*)h;
	}
	/// <summary>
	/// The last AssignNativeSlot methods also return h without change.
	/// </summary>
	internal static unsafe NativeLayouts.atx* AssignNativeSlotAtx(NativeLayouts.atx* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.aty* AssignNativeSlotAty(NativeLayouts.aty* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.atz* AssignNativeSlotAtz(NativeLayouts.atz* h)
	{
		return h;
	}
	internal static unsafe NativeLayouts.aua* AssignNativeSlotAua(NativeLayouts.aua* h)
	{
		return h;
	}

	/// <summary>
	/// This is the exact negation of EquipmentIteratorNotEquals: the same two 8-byte reads, true
	/// when they match.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool EquipmentIteratorEquals(NativeLayouts.NativeBlock8_10* h, NativeLayouts.NativeBlock8_10* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Stores _Parg as the slot's address. A slot set to the element at index i reaches index i + 1
	/// after one EquipmentIteratorNext, at address + 400.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_10* EquipmentIteratorInit(NativeLayouts.NativeBlock8_10* h, VALTANODadosGE_EquipamentoContrato* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(VALTANODadosGE_EquipamentoContrato**)h = _Parg;
		return h;
	}

	/// <summary>
	/// This is the exact negation of ProductIteratorNotEquals, comparing the stored addresses for
	/// equality.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ProductIteratorEquals(NativeLayouts.Fixed8Record03* h, NativeLayouts.Fixed8Record03* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Sets the slot to _Parg. From there ProductIteratorNext advances it 544 bytes at a time.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record03* ProductIteratorInit(NativeLayouts.Fixed8Record03* h, VALTANODadosGE_ProdutoContrato* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(VALTANODadosGE_ProdutoContrato**)h = _Parg;
		return h;
	}

	/// <summary>
	/// This is the exact negation of InstallmentIteratorNotEquals.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool InstallmentIteratorEquals(NativeLayouts.Fixed8Record02* h, NativeLayouts.Fixed8Record02* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}
	/// <summary>
	/// Points the slot at _Parg. Later steps move it by 128 bytes per installment.
	/// </summary>
	internal static unsafe NativeLayouts.Fixed8Record02* InstallmentIteratorInit(NativeLayouts.Fixed8Record02* h, VALTANODadosGE_ParcelasContrato* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(VALTANODadosGE_ParcelasContrato**)h = _Parg;
		return h;
	}
	/// <summary>
	/// Passes _Val's address to asih along with the same ContractInstallmentsCopier that
	/// InstallmentVectorBegin reads. Unlike the List Add wrappers above, it returns nothing to
	/// chain on.
	/// </summary>
	internal static unsafe void InstallmentVectorAdd(NativeLayouts.ContractInstallmentsCopier* h, VALTANODadosGE_ParcelasContrato* _Val)
	{
		asih(h, _Val);
	}
	/// <summary>
	/// This is the exact negation of AdditionalItemIteratorNotEquals.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AdditionalItemIteratorEquals(NativeLayouts.NativeBlock8_17* h, NativeLayouts.NativeBlock8_17* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Stores _Parg in the slot. Each AdditionalItemIteratorNext then moves it by 1376 bytes.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock8_17* AdditionalItemIteratorInit(NativeLayouts.NativeBlock8_17* h, VALTANODadosGE_ItemAdicionalContrato* _Parg, NativeLayouts._Container_base0* _Pvector)
	{
		*(VALTANODadosGE_ItemAdicionalContrato**)h = _Parg;
		return h;
	}
}
