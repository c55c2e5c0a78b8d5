internal partial class Module1 {
	internal static unsafe VALTANODadosGE_IntegracaoFiltroFaturados* ReadPointer(NativeLayouts.IntegracaoFiltroVector* h) { return (*(VALTANODadosGE_IntegracaoFiltroFaturados * *)h); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualIterator(NativeLayouts.NativeBlock8_16* h, NativeLayouts.NativeBlock8_16* _Right) { return (*(long*)h != *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record09* AdvanceRecordIterator(NativeLayouts.Fixed8Record09* h) { *(long*)h = (*(long*)h) + 440; return (h); }
	internal static unsafe VALTANODadosGE_IntegracaoItemFaturamento* ReadRecordPointer(NativeLayouts.Fixed8Record09* h) { return (*(VALTANODadosGE_IntegracaoItemFaturamento * *)h); }
	internal static unsafe NativeLayouts.Fixed8Record09* CopyPointerTo(NativeLayouts.czl* h, NativeLayouts.Fixed8Record09* n) { *(long*)n = *(long*)h; return (n); }
	internal static unsafe NativeLayouts.Fixed8Record09* AssignRecordPointer(NativeLayouts.Fixed8Record09* h, VALTANODadosGE_IntegracaoItemFaturamento* A_0, NativeLayouts._Container_base0* A_1) { *(VALTANODadosGE_IntegracaoItemFaturamento**)h = A_0; return h; }
	internal static unsafe NativeLayouts.czm* ConstructFromPointerRef(NativeLayouts.czm* h, NativeLayouts._Zero_then_variadic_args_t __unnamed000, VALTANODadosGE_IntegracaoFiltroFaturados** n) { *(VALTANODadosGE_IntegracaoFiltroFaturados**)h = *(VALTANODadosGE_IntegracaoFiltroFaturados**)n; return h; }
	internal static unsafe NativeLayouts.NativeBlock070* ReturnSameValue(NativeLayouts.NativeBlock070* _Val) { return _Val; }
	internal static unsafe NativeLayouts.czo* CastToBlockIterator(NativeLayouts.czm* h) { return (NativeLayouts.czo*)h; }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEqualIterator(NativeLayouts.NativeBlock8_16* h, NativeLayouts.NativeBlock8_16* _Right) { return (*(long*)h == *(long*)_Right); }
	internal static unsafe NativeLayouts.NativeBlock8_16* AdvanceIterator(NativeLayouts.NativeBlock8_16* h) { *(long*)h = (*(long*)h) + 440; return (h); }
	internal static unsafe VALTANODadosGE_IntegracaoItemFaturamento* ReadItemPointer(NativeLayouts.NativeBlock8_16* h) { return (*(VALTANODadosGE_IntegracaoItemFaturamento * *)h); }
	internal static unsafe NativeLayouts.NativeBlock8_16* AssignItemPointer(NativeLayouts.NativeBlock8_16* h, VALTANODadosGE_IntegracaoItemFaturamento* _Parg, NativeLayouts._Container_base0* _Pvector) { *(VALTANODadosGE_IntegracaoItemFaturamento**)h = _Parg; return h; }
	internal static unsafe void AddDateItem(NativeLayouts.BxuBlock* h, REG_WKDMC* _Val) { ayja(h, _Val); }
	internal static unsafe VALTANODadosGE_IntegracaoFiltroFaturados** ForwardFilterPointerRef(VALTANODadosGE_IntegracaoFiltroFaturados** _Arg) { return _Arg; }
	internal static unsafe void SkipIteratorAssign(NativeLayouts.NativeBlock8_16* h, NativeLayouts.NativeBlock8_16* _Right) { }
	internal static unsafe REG_WKDMC* ReturnDatePointer(REG_WKDMC* _Arg) { return _Arg; }
	internal static unsafe void ReleaseRecordBuffer(NativeBlock052* h) { aykj((NativeLayouts.czl*)h); }
	internal static unsafe NativeLayouts.czr* ReturnAllocatorRef(NativeLayouts.czr* _Arg) { return _Arg; }
	internal static unsafe ulong GetAllocatorMaxSize(NativeLayouts.czr* A_0) { return (41924418349339890UL); }
	internal static unsafe NativeLayouts.czr* CastToAllocatorRef(NativeLayouts.NativeBlob081* h) { return (NativeLayouts.czr*)h; }
	internal static unsafe NativeLayouts.czr* CastToAllocatorRefFromList(NativeLayouts.czl* h) { return (NativeLayouts.czr*)h; }
	internal static unsafe ulong GetListMaxSize(NativeLayouts.czl* h) { return (41924418349339890UL); }
	internal static ulong ComputeRecordBytes(ulong _Count) { if (_Count > (41924418349339890UL)) axmk(); return (_Count * 440UL); }
	internal static unsafe VALTANODadosGE_IntegracaoItemFaturamento* AllocateRecords(NativeLayouts.czr* h, ulong _Count) { if (_Count > (41924418349339890UL)) axmk(); ulong _Bytes = _Count * 440UL; void* p; if (_Bytes == 0) p = null; else if (_Bytes >= 4096UL) p = axlx(_Bytes); else p = @new(_Bytes); return ((VALTANODadosGE_IntegracaoItemFaturamento*)p); }
	internal static unsafe VALTANODadosGE_IntegracaoItemFaturamento* AllocateRecordsFromCount(NativeLayouts.czr* _Al, ulong* _Count) { return AllocateRecords(_Al, (ulong)(*(long*)_Count)); }
	internal static unsafe void ReserveRecordCapacity(NativeLayouts.czl* h, ulong _Newcapacity) { if (_Newcapacity > GetListMaxSize(h)) ayjp(); ayjt((NativeLayouts.czl*)h, _Newcapacity); }
	internal static unsafe void FreeRecordBuffer(NativeLayouts.NativeRecord0592* h) { ulong _Idx = (ulong)(*(long*)h); if (_Idx != 0) aykj(_Idx); }
	internal static unsafe NativeLayouts.czr* ReturnAllocatorRefCopy(NativeLayouts.czr* h) { return h; }
	internal static unsafe NativeLayouts.czr* CastToAllocatorRefAlt(NativeLayouts.NativeBlob081* h) { return (NativeLayouts.czr*)h; }
	internal static unsafe NativeLayouts.czr* CastToAllocatorRefAlt2(NativeLayouts.czl* h) { return (NativeLayouts.czr*)h; }
	internal static unsafe VALTANODadosGE_IntegracaoItemFaturamento* ReturnItemPointer(VALTANODadosGE_IntegracaoItemFaturamento* _Ptr) { return _Ptr; }
	internal static unsafe void ReleaseList(NativeLayouts.czl* h) { aykj(h); }
	internal static unsafe NativeLayouts.daa* AssignProjectFilterPointer(NativeLayouts.daa* h, VALTANODadosGE_FiltroProjeto* _Ptr) { *(VALTANODadosGE_FiltroProjeto**)h = _Ptr; return (h); }
	internal static unsafe VALTANODadosGE_FiltroProjeto* ReadProjectFilterPointer(NativeLayouts.daa* h) { return (*(VALTANODadosGE_FiltroProjeto * *)h); }
	internal static unsafe NativeLayouts.dab* ConstructProjectFilterRef(NativeLayouts.dab* h, NativeLayouts._Zero_then_variadic_args_t __unnamed000, VALTANODadosGE_FiltroProjeto** n) { *(VALTANODadosGE_FiltroProjeto**)h = *(VALTANODadosGE_FiltroProjeto**)n; return (h); }
	internal static unsafe NativeLayouts.dac* CastToProjectFilterIterator(NativeLayouts.dab* h) { return (NativeLayouts.dac*)h; }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualProjectIterator(NativeLayouts.Fixed8Record04* h, NativeLayouts.Fixed8Record04* _Right) { return (*(long*)h != *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record04* AdvanceProjectIterator(NativeLayouts.Fixed8Record04* h) { *(long*)h = (*(long*)h) + 152; return (h); }
	internal static unsafe VALTANODadosGE_ProjetoAtendimento* ReadProjectPointer(NativeLayouts.Fixed8Record04* h) { return (*(VALTANODadosGE_ProjetoAtendimento * *)h); }
	internal static unsafe NativeLayouts.Fixed8Record04* CopyProjectIterator(NativeLayouts.CapacityBuffer24* h, NativeLayouts.Fixed8Record04* n) { *(long*)n = *(long*)h; return (n); }
	internal static unsafe VALTANODadosGE_FiltroProjeto** ForwardProjectFilterRef(VALTANODadosGE_FiltroProjeto** _Arg) { return _Arg; }
	internal static unsafe NativeLayouts.NativeBlock1023* ReturnSameProjectValue(NativeLayouts.NativeBlock1023* _Val) { return _Val; }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEqualProjectIterator(NativeLayouts.Fixed8Record04* h, NativeLayouts.Fixed8Record04* _Right) { return (*(long*)h == *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record04* AssignProjectPointer(NativeLayouts.Fixed8Record04* h, VALTANODadosGE_ProjetoAtendimento* _Parg, NativeLayouts._Container_base0* _Pvector) { *(VALTANODadosGE_ProjetoAtendimento**)h = _Parg; return h; }
	internal static unsafe void SkipProjectIteratorAssign(NativeLayouts.Fixed8Record04* h, NativeLayouts.Fixed8Record04* _Right) { }
	internal static unsafe void ClearServiceList(NativeBlock090* h) { aylq((NativeLayouts.dav*)h); }
	internal static unsafe void ClearServiceNodes(NativeLayouts.dav* h) { aylq(h); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualStatusIterator(NativeLayouts.Fixed8Record05* h, NativeLayouts.Fixed8Record05* _Right) { return (*(long*)h != *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record05* AdvanceStatusIterator(NativeLayouts.Fixed8Record05* h) { *(long*)h = (*(long*)h) + 64; return (h); }
	internal static unsafe VALTANODadosGE_SituacaoEquipamentoAST* ReadStatusPointer(NativeLayouts.Fixed8Record05* h) { return (*(VALTANODadosGE_SituacaoEquipamentoAST * *)h); }
	internal static unsafe NativeLayouts.Fixed8Record05* CopyStatusIterator(NativeLayouts.dav* h, NativeLayouts.Fixed8Record05* n) { *(long*)n = *(long*)h; return (n); }
	internal static unsafe NativeLayouts.dax* ReturnStatusRef(NativeLayouts.dax* h) { return (h); }
	internal static unsafe NativeLayouts.NativeBlock1083* ReturnSameStatusValue(NativeLayouts.NativeBlock1083* _Val) { return _Val; }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEqualStatusIterator(NativeLayouts.Fixed8Record05* h, NativeLayouts.Fixed8Record05* _Right) { return (*(long*)h == *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record05* AssignStatusPointer(NativeLayouts.Fixed8Record05* h, VALTANODadosGE_SituacaoEquipamentoAST* _Parg, NativeLayouts._Container_base0* _Pvector) { *(VALTANODadosGE_SituacaoEquipamentoAST**)h = _Parg; return h; }
	internal static unsafe NativeLayouts.dax* CastToStatusRef(NativeLayouts.dav* h) { return (NativeLayouts.dax*)h; }
	internal static unsafe NativeLayouts.dax* SetStatusRef(NativeLayouts.dax* h, NativeLayouts.dax* A_0) { return h; }
	internal static unsafe VALTANODadosGE_SituacaoEquipamentoAST* ReturnStatusPointer(VALTANODadosGE_SituacaoEquipamentoAST* _Ptr) { return _Ptr; }
	internal static unsafe NativeLayouts.dax* ReturnStatusRefCopy(NativeLayouts.dax* _Arg) { return _Arg; }
	internal static unsafe NativeLayouts.dax* CastToStatusRefFromNode(NativeLayouts.NativeBlob119* h) { return (NativeLayouts.dax*)h; }
	internal static unsafe void SkipStatusAssign(NativeLayouts.Fixed8Record05* h, NativeLayouts.Fixed8Record05* _Right) { }
	internal static unsafe void FreeStatusBuffer(NativeLayouts.NativeRecord0972* h) { ulong _Idx = (ulong)(*(long*)h); if (_Idx != 0) aylq(_Idx); }
	internal static unsafe void ReserveStatusCapacity(NativeLayouts.dav* h, ulong _Newcapacity) { if (_Newcapacity > GetStatusMaxSize(h)) aymt(); aymu((NativeLayouts.dav*)h, _Newcapacity); }
	internal static unsafe ulong GetStatusMaxSize(NativeLayouts.dav* h) { return (288230376151711743UL); }
	internal static unsafe VALTANODadosGE_SituacaoEquipamentoAST* AllocateStatusFromCount(NativeLayouts.dax* _Al, ulong* _Count) { return AllocateStatusRecords(_Al, (ulong)(*(long*)_Count)); }
	internal static unsafe ulong GetStatusAllocatorMax(NativeLayouts.dax* A_0) { return (288230376151711743UL); }
	internal static unsafe NativeLayouts.dax* CastToStatusAllocator(NativeLayouts.dav* h) { return (NativeLayouts.dax*)h; }
	internal static unsafe NativeLayouts.dax* CastToStatusAllocatorFromNode(NativeLayouts.NativeBlob119* h) { return (NativeLayouts.dax*)h; }
	internal static unsafe VALTANODadosGE_SituacaoEquipamentoAST* AllocateStatusRecords(NativeLayouts.dax* h, ulong _Count) { if (_Count > (288230376151711743UL)) axmk(); ulong _Bytes = _Count * 64UL; void* p; if (_Bytes == 0) p = null; else if (_Bytes >= 4096UL) p = axlx(_Bytes); else p = @new(_Bytes); return ((VALTANODadosGE_SituacaoEquipamentoAST*)p); }
	internal static unsafe void ClearTypeList(NativeBlock094* h) { aynj((NativeLayouts.dbh*)h); }
	internal static unsafe void ClearTypeNodes(NativeLayouts.dbh* h) { aynj(h); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualTypeIterator(NativeLayouts.Fixed8Record06* h, NativeLayouts.Fixed8Record06* _Right) { return (*(long*)h != *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record06* AdvanceTypeIterator(NativeLayouts.Fixed8Record06* h) { *(long*)h = (*(long*)h) + 72; return (h); }
	internal static unsafe VALTANODadosGE_TipoAST* ReadTypePointer(NativeLayouts.Fixed8Record06* h) { return (*(VALTANODadosGE_TipoAST * *)h); }
	internal static unsafe NativeLayouts.Fixed8Record06* CopyTypeIterator(NativeLayouts.dbh* h, NativeLayouts.Fixed8Record06* n) { *(long*)n = *(long*)h; return (n); }
	internal static unsafe NativeLayouts.dbj* ReturnTypeRef(NativeLayouts.dbj* h) { return (h); }
	internal static unsafe NativeLayouts.NativeBlock1123* ReturnSameTypeValue(NativeLayouts.NativeBlock1123* _Val) { return _Val; }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEqualTypeIterator(NativeLayouts.Fixed8Record06* h, NativeLayouts.Fixed8Record06* _Right) { return (*(long*)h == *(long*)_Right); }
	internal static unsafe NativeLayouts.Fixed8Record06* AssignTypePointer(NativeLayouts.Fixed8Record06* h, VALTANODadosGE_TipoAST* _Parg, NativeLayouts._Container_base0* _Pvector) { *(VALTANODadosGE_TipoAST**)h = _Parg; return h; }
	internal static unsafe NativeLayouts.dbj* CastToTypeRef(NativeLayouts.dbh* h) { return (NativeLayouts.dbj*)h; }
	internal static unsafe NativeLayouts.dbj* SetTypeRef(NativeLayouts.dbj* h, NativeLayouts.dbj* A_0) { return h; }
	internal static unsafe VALTANODadosGE_TipoAST* ReturnTypePointer(VALTANODadosGE_TipoAST* _Ptr) { return _Ptr; }
	internal static unsafe NativeLayouts.dbj* ReturnTypeRefCopy(NativeLayouts.dbj* _Arg) { return _Arg; }
	internal static unsafe NativeLayouts.dbj* CastToTypeRefFromNode(NativeLayouts.NativeBlob123* h) { return (NativeLayouts.dbj*)h; }
	internal static unsafe void SkipTypeAssign(NativeLayouts.Fixed8Record06* h, NativeLayouts.Fixed8Record06* _Right) { }
	internal static unsafe void FreeTypeBuffer(NativeLayouts.NativeRecord101* h) { ulong _Idx = (ulong)(*(long*)h); if (_Idx != 0) aynj(_Idx); }
	internal static unsafe void ReserveTypeCapacity(NativeLayouts.dbh* h, ulong _Newcapacity) { if (_Newcapacity > GetTypeMaxSize(h)) ayom(); ayon((NativeLayouts.dbh*)h, _Newcapacity); }
	internal static unsafe ulong GetTypeMaxSize(NativeLayouts.dbh* h) { return (256204778801521550UL); }
	internal static unsafe VALTANODadosGE_TipoAST* AllocateTypeFromCount(NativeLayouts.dbj* _Al, ulong* _Count) { return AllocateTypeRecords(_Al, (ulong)(*(long*)_Count)); }
	internal static unsafe ulong GetTypeAllocatorMax(NativeLayouts.dbj* A_0) { return (256204778801521550UL); }
	internal static unsafe NativeLayouts.dbj* CastToTypeAllocator(NativeLayouts.dbh* h) { return (NativeLayouts.dbj*)h; }
	internal static unsafe NativeLayouts.dbj* CastToTypeAllocatorFromNode(NativeLayouts.NativeBlob123* h) { return (NativeLayouts.dbj*)h; }
	internal static unsafe VALTANODadosGE_TipoAST* AllocateTypeRecords(NativeLayouts.dbj* h, ulong _Count) { if (_Count > (256204778801521550UL)) axmk(); ulong _Bytes = _Count * 72UL; void* p; if (_Bytes == 0) p = null; else if (_Bytes >= 4096UL) p = axlx(_Bytes); else p = @new(_Bytes); return ((VALTANODadosGE_TipoAST*)p); }
	internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, u.__clr_placement_new_t __unnamed002) { return (_Where); }
	internal static unsafe void delete(void* A_0, void* A_1, u.__clr_placement_new_t A_2) { }
	internal static int HRESULT_FROM_WIN32(uint x) { return (int)((int)x <= 0 ? x : (x & 0xFFFF) | 0x80070000); }
	internal static int AbsoluteValue(int _X) { return System.Math.Abs(_X); }
	internal static int AfxCrtErrorCheck(int error) { switch(error) { case 0: case 80: break; case 12: AfxThrowMemoryException(); break; default: AfxThrowInvalidArgException(); AfxThrowMemoryException(); break; } return error; }
	internal static unsafe int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight) { ulong iResult = (ulong)iLeft * (ulong)iRight; if (iResult > 0xFFFFFFFFUL) return unchecked((int)0x80070216); *piResult = (uint)iResult; return 0; }
	internal static unsafe ATL.dbt* ReturnAtlStringRef(ATL.dbt* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dbv* ReturnAtlStringRef2(ATL.dbv* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dbx* ReturnAtlStringRef3(ATL.dbx* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dbz* ReturnAtlStringRef4(ATL.dbz* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcb* ReturnAtlStringRef5(ATL.dcb* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcd* ReturnAtlStringRef6(ATL.dcd* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcf* ReturnAtlStringRef7(ATL.dcf* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dch* ReturnAtlStringRef8(ATL.dch* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcj* ReturnAtlStringRef9(ATL.dcj* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcl* ReturnAtlStringRef10(ATL.dcl* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcn* ReturnAtlStringRef11(ATL.dcn* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcp* ReturnAtlStringRef12(ATL.dcp* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcr* ReturnAtlStringRef13(ATL.dcr* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dct* ReturnAtlStringRef14(ATL.dct* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcv* ReturnAtlStringRef15(ATL.dcv* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcx* ReturnAtlStringRef16(ATL.dcx* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.dcz* ReturnAtlStringRef17(ATL.dcz* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.ddb* ReturnAtlStringRef18(ATL.ddb* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.ddd* ReturnAtlStringRef19(ATL.ddd* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.ddf* ReturnAtlStringRef20(ATL.ddf* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.ddh* ReturnAtlStringRef21(ATL.ddh* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.ddj* ReturnAtlStringRef22(ATL.ddj* h, sbyte* A_0) { return h; }
	internal static unsafe ATL.ddl* ReturnAtlStringRef23(ATL.ddl* h, sbyte* A_0) { return h; }
	internal static void ThrowOnFailedHresult(int hr) { if (hr == unchecked((int)0x8007000E)) AfxThrowMemoryException(); AfxThrowOleException(hr); }
	internal static unsafe void CopyStringChecked(void* _S1, ulong _S1max, void* _S2, ulong _N) { AfxCrtErrorCheck(ayot((void*)_S1, _S1max, (void*)_S2, _N)); }
	internal static unsafe void NoOpCriticalSectionInit(ATL.CComCriticalSection* h) { }
	internal static unsafe int EnterCriticalSectionResult(ATL.CComCriticalSection* h) { int iRes = 0; if (bnke((_RTL_CRITICAL_SECTION*)h, 0u, 0u) == 0) { uint dwErr = GetLastError(); iRes = (int)((int)dwErr <= 0 ? dwErr : (dwErr & 0xFFFF) | 0x80070000); } return iRes; }
	internal static unsafe int DeleteCriticalSectionResult(ATL.CComCriticalSection* h) { DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h); return 0; }
	internal static unsafe char* CopyBstr(ATL.CComBSTR* h) { ulong m_str = (ulong)(*(long*)h); if ((m_str == 0)) return null; uint n = SysStringByteLen((char*)m_str); return SysAllocStringByteLen((sbyte*)m_str, n); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* h) { return ((*(ulong*)h) == 0); }
	internal static unsafe int CopyVariant(ATL.CComVariant* h, tagVARIANT* pSrc) { return VariantCopy((tagVARIANT*)h, (tagVARIANT*)pSrc); }
	internal static unsafe void SetNilStringManager(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr) { *(ATL.IAtlStringMgr**)h = pMgr; }
	internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span) { *(long*)h = *(long*)span; return (h); }
	internal static int _AfxInitManaged() => 0;
	internal static unsafe CObject* ReturnObjectRef(CObject* h) { return h; }
	internal static unsafe void NoOpObjectInit(CObject* h) { }
	internal static unsafe void ReadArchiveBytes(CArchive* h, void* lpBuf, uint nCount) { if (bnux((CArchive*)h, (void*)lpBuf, nCount) != nCount) AfxThrowArchiveException(3, null); }
	internal static unsafe CDumpContext* SetDumpContext(CDumpContext* h, CDumpContext* dcSrc) { return (h); }
	internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* n, ATL.CHandle* h) { void* tmp = *(void**)h; (*(ATL.CHandle*)h).m_h = null; *(void**)n = tmp; return n; }
	internal static unsafe void AttachHandle(ATL.CHandle* n, void* h) { *(void**)n = h; }
	internal static unsafe void* DetachHandle(ATL.CHandle* h) { void* tmp = *(void**)h; (*(ATL.CHandle*)h).m_h = null; return (void*)tmp; }
	internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReturnReleaseFactoriesRef(ATL.CAtlReleaseManagedClassFactories* h) { return h; }
	internal static unsafe void RegisterExitCleanup() { _atexit_m((delegate*<void>)(&aysu)); }
	internal static unsafe ATL.IAtlStringMgr* CastToStringMgr(ATL.CAtlStringMgr* h) { return (ATL.IAtlStringMgr*)h; }
	internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStringMgr(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h) { aytc(); return (h); }
	internal static unsafe void* ReturnStringMgrInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h) { return (void*)h; }
	internal static unsafe void InitializeStringMgrStatic() { aytc(); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsZeroTime(REG_WKDMA* h) { return ((*(int*)h) == 0); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsValidTimeRange(REG_WKDMA* h) { return ((uint)(*(int*)h) >= 2u && (uint)(*(int*)h) <= 1048247u); }
	internal static unsafe void DestroyExceptionPtr(NativeLayouts.exception_ptr* h) { __ExceptionPtrDestroy((void*)h); }
	internal static unsafe NativeLayouts._Iterator_base12* AssignIterator(NativeLayouts._Iterator_base12* h, NativeLayouts._Iterator_base12* _Right) { *(NativeLayouts._Container_base0**)h = *(NativeLayouts._Container_base0**)_Right; return (h); }
	internal static unsafe NativeLayouts.dft* SetIteratorRef(NativeLayouts.dft* h, NativeLayouts.dft* A_0) { return h; }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsZeroHms(REG_WKHMS* h) { return ((*(int*)h) == 0); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsValidHms(REG_WKHMS* h) { int lTemp = System.Math.Abs((*(int*)h)); if (lTemp < 0) return false; return (lTemp <= 86399); }
	internal static unsafe REG_WKHMS* SetHmsValue(REG_WKHMS* h, int lHmsParam) { int lTemp = System.Math.Abs((int)lHmsParam); *(int*)h = ((uint)lTemp <= 86399u ? lHmsParam : 0); return (h); }
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsValidUtcDateTime(REG_WKDMAHMSUTC* h) { long lData = *(long*)h; long lSeconds = (((long)lData << (26)) >> (26)); if (lSeconds < 172800L) return false; if (lSeconds > 90568627199L) return false; int lPartialHMS = (int)(((long)lData << (8)) >> (46)); int lTemp = System.Math.Abs(((uint)System.Math.Abs((int)lPartialHMS) <= 86399u ? (int)lPartialHMS : 0)); if (lTemp < 0 || lTemp > 86399) return false; return true; }
	internal static uint WKRelDefaultTextColor() => GetSysColor(8);
	internal static uint WKRelDefaultInteriorColor() => GetSysColor(5);
	internal static unsafe void DisposeGridView(NativeRecord132* h) { bbpg((NativeLayouts.LongRecord112*)h); }
	internal static unsafe void DisposeGridData(EstuaryRecord* h) { bbpd((NativeLayouts.NativeLayout046*)h); }
	internal static unsafe void DisposeChartNode(GroveRecord* h) { bbpa((NativeLayouts.NativeLayout030*)h); }
	internal static unsafe void DisposeDocumentView(OasisRecord* h) { bbox((NativeLayouts.NativeLayout058*)h); }
	internal static unsafe void DisposeCommandPanel(NativeRecord137* h) { bbor((NativeLayouts.LongRecord117*)h); }
	internal static unsafe void DisposeReportView(NativeRecord054* h) { bboo((NativeLayouts.LongRecord034*)h); }
	internal static unsafe void DisposeFormView(NativeRecord055* h) { bbol((NativeLayouts.LongRecord035*)h); }
	internal static unsafe void DisposeDialogView(NativeRecord056* h) { bboi((NativeLayouts.LongRecord036*)h); }
	internal static unsafe void DisposeListView(NativeRecord053* h) { bbof((NativeLayouts.LongRecord033*)h); }
	internal static unsafe void DisposeTreeView(NativeRecord041* h) { bbob((NativeLayouts.LongRecord021*)h); }
	internal static unsafe void DisposeTabView(NativeRecord058* h) { bbny((NativeLayouts.LongRecord038*)h); }
	internal static unsafe void DisposeToolbarView(NativeRecord059* h) { bbnv((NativeLayouts.LongRecord039*)h); }
	internal static unsafe void DisposeStatusView(NativeRecord030* h) { bbns((NativeLayouts.LongRecord010*)h); }
	internal static unsafe void DisposeMenuView(NativeRecord047* h) { bbnp((NativeLayouts.LongRecord027*)h); }
	internal static unsafe void DisposeContextView(NativeRecord028* h) { bbnm((NativeLayouts.LongRecord008*)h); }
	internal static unsafe void DisposePopupView(NativeRecord063* h) { bbnj((NativeLayouts.LongRecord043*)h); }
	internal static unsafe void DisposeSplitView(CanyonRecord* h) { bbng((NativeLayouts.NativeLayout048*)h); }
	internal static unsafe void DisposeDockView(NativeRecord027* h) { bbnd((NativeLayouts.LongRecord007*)h); }
	internal static unsafe void DisposeBorderView(NativeRecord042* h) { bbna((NativeLayouts.LongRecord022*)h); }
	internal static unsafe void DisposeTextBox(NativeLayouts.diq* h) { bafb((NativeLayouts.NativeBlock16B037*)h); }
	internal static unsafe void DisposeEditBox(NativeLayouts.dir* h) { baez((NativeLayouts.NativeBlock16B039*)h); }
	internal static unsafe void DisposeComboBox(NativeLayouts.dis* h) { baex((NativeLayouts.NativeBlock16B040*)h); }
	internal static unsafe void DisposeListBox(NativeLayouts.dit* h) { baev((NativeLayouts.NativeBlock16B038*)h); }
	internal static unsafe void DisposeButton(NativeRecord052* h) { bbml((NativeLayouts.LongRecord032*)h); }
	internal static unsafe void DisposeCheckBox(dix* h) { bbmj((NativeLayouts.gam*)h); }
	internal static unsafe void DisposeRadioButton(NativeRecord044* h) { bbmg((NativeLayouts.LongRecord024*)h); }
	internal static unsafe void DisposeGroupBox(NativeRecord045* h) { bbmd((NativeLayouts.LongRecord025*)h); }
	internal static unsafe void DisposeProgressBar(NativeRecord046* h) { bbma((NativeLayouts.LongRecord026*)h); }
	internal static unsafe void DisposeSlider(NativeRecord061* h) { bblt((NativeLayouts.LongRecord041*)h); }
	internal static unsafe void DisposeScrollBar(NativeLayouts.dji* h) { baeg((NativeLayouts.NativeBlock16B035*)h); }
	internal static unsafe void DisposeSpinner(NativeRecord057* h) { bblm((NativeLayouts.LongRecord037*)h); }
	internal static unsafe void DisposeImageView(NativeRecord049* h) { bblj((NativeLayouts.LongRecord029*)h); }
	internal static unsafe void DisposePictureBox(NativeRecord043* h) { bblg((NativeLayouts.LongRecord023*)h); }
	internal static unsafe void DisposeCanvas(NativeRecord029* h) { bbld((NativeLayouts.LongRecord009*)h); }
	internal static unsafe void DisposeBitmapView(NativeRecord032* h) { bbla((NativeLayouts.LongRecord012*)h); }
	internal static unsafe void DisposeIconView(NativeRecord060* h) { bbkx((NativeLayouts.LongRecord040*)h); }
	internal static unsafe void DisposeCursorView(NativeRecord051* h) { bbku((NativeLayouts.LongRecord031*)h); }
	internal static unsafe void DisposeMonthView(NativeRecord050* h) { bbkr((NativeLayouts.LongRecord030*)h); }
	internal static unsafe void DisposeCalendarView(NativeRecord036* h) { bbko((NativeLayouts.LongRecord016*)h); }
	internal static unsafe void DisposeDatePicker(NativeRecord035* h) { bbkl((NativeLayouts.LongRecord015*)h); }
	internal static unsafe void DisposeTimePicker(NativeRecord062* h) { bbki((NativeLayouts.LongRecord042*)h); }
	internal static unsafe void DisposeHotKeyControl(NativeRecord033* h) { bbkf((NativeLayouts.LongRecord013*)h); }
	internal static unsafe void DisposeIpAddressControl(NativeRecord034* h) { bbkc((NativeLayouts.LongRecord014*)h); }
	internal static unsafe void DisposeRichEdit(dkw* h) { bbjz((NativeLayouts.fxv*)h); }
	internal static unsafe void DisposeAnimationView(NativeRecord026* h) { bbjw((NativeLayouts.LongRecord006*)h); }
	internal static unsafe void DisposeHeaderView(NativeRecord031* h) { bbjt((NativeLayouts.LongRecord011*)h); }
	internal static unsafe void DisposeProgressView(NativeLayouts.dln* h) { bacx((NativeLayouts.NativeBlock16B041*)h); }
	internal static unsafe void DisposeStatusBarView(NativeRecord048* h) { bbjn((NativeLayouts.LongRecord028*)h); }
	internal static unsafe void DisposeTaskView(NativeRecord040* h) { bbjk((NativeLayouts.LongRecord020*)h); }
	internal static unsafe void DisposeTrayView(NativeRecord039* h) { bbjh((NativeLayouts.LongRecord019*)h); }
	internal static unsafe void DisposePagerView(NativeRecord037* h) { bbje((NativeLayouts.LongRecord017*)h); }
	internal static unsafe void DisposeLinkView(NativeRecord038* h) { bbjb((NativeLayouts.LongRecord018*)h); }
	internal static unsafe void DisposeOleControl(NativeRecord103* h) { bbiy((NativeLayouts.LongRecord083*)h); }
	internal static unsafe void DisposeOleFrame(RippleRecord* h) { bbiv((NativeLayouts.LongRecord124*)h); }
	internal static unsafe void DisposeOleDocument(TimberRecord* h) { bbis((NativeLayouts.LongRecord126*)h); }
	internal static unsafe void DisposeOleView(dmm* h) { bbip((NativeLayouts.fvg*)h); }
	internal static unsafe void DisposeOleItem(SableRecord* h) { bbim((NativeLayouts.LongRecord125*)h); }
	internal static unsafe void DisposeOleContainer(NativeRecord104* h) { bbij((NativeLayouts.LongRecord084*)h); }
	internal static unsafe void DisposeOleWindow(EddyRecord* h) { bbig((NativeLayouts.NativeLayout028*)h); }
	internal static unsafe void DisposeOleDialog(NativeRecord091* h) { bbid((NativeLayouts.LongRecord071*)h); }
}
