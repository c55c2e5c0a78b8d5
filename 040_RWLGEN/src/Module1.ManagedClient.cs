/*
 * Supports objects that live in unmanaged memory and still reach managed objects. Element counts
 * become byte sizes through overflow-checked multiplications, placement new and delete reuse
 * storage the caller already holds, and each Destroy method tears an object down but frees it only
 * when flags bit 0 is set. Native structs keep ManutencaoDLL and Login references through a
 * GCHandle stored as an int in their first 4 bytes: Init/Alloc create it, Get/Set read and
 * retarget it, Replace disposes the old target first, and Free releases it. Result buffers are
 * released through srw or CoTaskMemFree, four query methods build ';'-separated id lists filtered
 * by update time, and a reference-counted shared object serves as a Monitor lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using msclr;
using Middleware.Core.Models;
using Middleware.Core.Repositories;
using WCF.Core.Repositories;

internal partial class Module1
{
	/// <summary>
	/// External unmanaged delete that takes a pointer and a byte size; the Destroy methods below
	/// pass each object's size through this overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe extern static void delete(void* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe extern static void delete(void* p0);

	/// <summary>
	/// Each GetSizeOf method turns an element count into a byte count for its element size, calling
	/// jkp first when the count exceeds the largest value whose product still fits in a uint. For
	/// 168 bytes: 4294967295 / 168 rounds down to 25565281, and 25565281 * 168 = 4294967208 fits,
	/// while one more element would give 4294967376.
	/// </summary>
	internal static uint GetSizeOf168(uint _Count)
	{
		if (_Count > 25565281u)
		{
			jkp();
		}
		return _Count * 168;
	}

	/// <summary>
	/// Same check for 5620-byte elements: 764229 * 5620 = 4294966980 is the largest such product
	/// below the uint limit.
	/// </summary>
	internal static uint GetSizeOf5620(uint _Count)
	{
		if (_Count > 764229u)
		{
			jkp();
		}
		return _Count * 5620;
	}

	internal static uint GetSizeOf480(uint _Count)
	{
		if (_Count > 8947848u)
		{
			jkp();
		}
		return _Count * 480;
	}

	internal static uint GetSizeOf384(uint _Count)
	{
		if (_Count > 11184810u)
		{
			jkp();
		}
		return _Count * 384;
	}

	internal static uint GetSizeOf36(uint _Count)
	{
		if (_Count > 119304647u)
		{
			jkp();
		}
		return _Count * 36;
	}

	internal static uint GetSizeOf288(uint _Count)
	{
		if (_Count > 14913080u)
		{
			jkp();
		}
		return _Count * 288u;
	}

	internal static uint GetSizeOf52(uint _Count)
	{
		if (_Count > 82595524u)
		{
			jkp();
		}
		return _Count * 52u;
	}

	internal static uint GetSizeOf48(uint _Count)
	{
		if (_Count > 89478485u)
		{
			jkp();
		}
		return _Count * 48u;
	}

	internal static uint GetSizeOf144(uint _Count)
	{
		if (_Count > 29826161u)
		{
			jkp();
		}
		return _Count * 144u;
	}

	internal static uint GetSizeOf320(uint _Count)
	{
		if (_Count > 13421772u)
		{
			jkp();
		}
		return _Count * 320;
	}

	internal static uint GetSizeOf160(uint _Count)
	{
		if (_Count > 26843545u)
		{
			jkp();
		}
		return _Count * 160u;
	}

	internal static uint GetSizeOf284(uint _Count)
	{
		if (_Count > 15123124u)
		{
			jkp();
		}
		return _Count * 284u;
	}

	internal static uint GetSizeOf336(uint _Count)
	{
		if (_Count > 12782640u)
		{
			jkp();
		}
		return _Count * 336u;
	}

	internal static uint GetSizeOf96(uint _Count)
	{
		if (_Count > 44739242u)
		{
			jkp();
		}
		return _Count * 96u;
	}

	internal static uint GetSizeOf6172(uint _Count)
	{
		if (_Count > 695879u)
		{
			jkp();
		}
		return _Count * 6172;
	}

	internal static uint GetSizeOf408(uint _Count)
	{
		if (_Count > 10526880u)
		{
			jkp();
		}
		return _Count * 408u;
	}

	internal static uint GetSizeOf84(uint _Count)
	{
		if (_Count > 51130563u)
		{
			jkp();
		}
		return _Count * 84u;
	}

	internal static uint GetSizeOf1968(uint _Count)
	{
		if (_Count > 2182402u)
		{
			jkp();
		}
		return _Count * 1968;
	}

	internal static uint GetSizeOf116(uint _Count)
	{
		if (_Count > 37025580u)
		{
			jkp();
		}
		return _Count * 116u;
	}

	internal static uint GetSizeOf388(uint _Count)
	{
		if (_Count > 11069503u)
		{
			jkp();
		}
		return _Count * 388u;
	}

	internal static uint GetSizeOf60(uint _Count)
	{
		if (_Count > 71582788u)
		{
			jkp();
		}
		return _Count * 60u;
	}

	internal static uint GetSizeOf344(uint _Count)
	{
		if (_Count > 12485370u)
		{
			jkp();
		}
		return _Count * 344u;
	}

	/// <summary>
	/// For 8-byte elements the product is a left shift by 3; 536870911 is 0x1FFFFFFF, which shifts
	/// to 0xFFFFFFF8, the last multiple of 8 in range.
	/// </summary>
	internal static uint GetSizeOf8(uint _Count)
	{
		if (_Count > 536870911u)
		{
			jkp();
		}
		return _Count << 3;
	}

	internal static uint GetSizeOf28(uint _Count)
	{
		if (_Count > 153391689u)
		{
			jkp();
		}
		return _Count * 28u;
	}

	internal static uint GetSizeOf12(uint _Count)
	{
		if (_Count > 357913941u)
		{
			jkp();
		}
		return _Count * 12u;
	}

	internal static uint GetSizeOf152(uint _Count)
	{
		if (_Count > 28256363u)
		{
			jkp();
		}
		return _Count * 152u;
	}

	/// <summary>
	/// 16777215 * 256 = 4294967040, again the largest multiple of the element size that fits in a
	/// uint.
	/// </summary>
	internal static uint GetSizeOf256(uint _Count)
	{
		if (_Count > 16777215u)
		{
			jkp();
		}
		return _Count * 256u;
	}

	internal static uint GetSizeOf196(uint _Count)
	{
		if (_Count > 21913098u)
		{
			jkp();
		}
		return _Count * 196u;
	}

	internal static uint GetSizeOf164(uint _Count)
	{
		if (_Count > 26188824u)
		{
			jkp();
		}
		return _Count * 164u;
	}

	/// <summary>
	/// Placement form of new: nothing is allocated and the given address comes back, so
	/// construction happens in storage the caller already owns. The tag type only selects this
	/// overload.
	/// </summary>
	internal unsafe static void* @new(uint size, void* _Where, f.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// The matching placement delete does nothing, since the placement new never allocated the
	/// storage.
	/// </summary>
	internal unsafe static void delete(void* pointer, void* where, f.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Registers rhu through _atexit_m; RunCleanup1 below calls jjk.
	/// </summary>
	internal unsafe static void RegisterAtExit1()
	{
		_atexit_m(&rhu);
	}

	internal unsafe static void RunCleanup1()
	{
		jjk();
	}

	/// <summary>
	/// Copies only the int at byte offset 4 from other into pThis; the first 4 bytes of pThis keep
	/// their value. Returning pThis lets the call chain like an assignment.
	/// </summary>
	internal unsafe static CManutencaoDLL* CopyManutencaoDLL(CManutencaoDLL* pThis, CManutencaoDLL* other)
	{
		*(int*)((byte*)pThis + 4) = *(int*)((byte*)other + 4);
		return pThis;
	}

	/// <summary>
	/// rkr runs on every call, and the 8-byte block is released through the sized delete only when
	/// bit 0 of flags is set. With flags 0 the object is torn down but its storage stays with the
	/// caller.
	/// </summary>
	internal unsafe static void* DestroyManutencaoDLL(CManutencaoDLL* pThis, uint flags)
	{
		rkr(pThis);
		if ((flags & 1u) != 0)
		{
			delete(pThis, 8u);
		}
		return pThis;
	}

	/// <summary>
	/// Same pattern for a 4-byte object: rkv handles the handle slot, then delete runs only when
	/// flags bit 0 is set.
	/// </summary>
	internal unsafe static void* DestroyWKManutencaoObject(WKManutencaoObject* pThis, uint flags)
	{
		rkv((dnk*)pThis);
		if ((flags & 1u) != 0)
		{
			delete(pThis, 4u);
		}
		return pThis;
	}

	/// <summary>
	/// Tear-down without freeing, equivalent to DestroyWKManutencaoObject with flags 0.
	/// </summary>
	internal unsafe static void DisposeWKManutencaoObject(WKManutencaoObject* pThis)
	{
		rkv((dnk*)pThis);
	}

	/// <summary>
	/// Assignment from a managed ManutencaoDLL goes through ReplaceManutencao, so a different
	/// previous target is disposed.
	/// </summary>
	internal unsafe static dnk* AssignManutencao(dnk* pThis, ManutencaoDLL _right)
	{
		ReplaceManutencao(pThis, _right);
		return pThis;
	}

	/// <summary>
	/// The first 4 bytes of pThis hold a GCHandle stored as an int; this allocates a new normal
	/// handle that keeps _ptr reachable while native memory refers to it. Every Get/Set/Free helper
	/// below reads that same int back, so the slot must be filled here or in AllocManutencaoHandle
	/// before any of them runs.
	/// </summary>
	internal unsafe static dnk* InitManutencaoHandle(dnk* pThis, ManutencaoDLL _ptr)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(_ptr);
		*(int*)pThis = (int)intPtr.ToPointer();
		return pThis;
	}

	/// <summary>
	/// Rebuilds the GCHandle from the stored int and returns its target, which is null after the
	/// handle was set to null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static ManutencaoDLL GetManutencaoTarget(dnl* pThis)
	{
		IntPtr value = new IntPtr(*(int*)pThis);
		GCHandle gCHandle = (GCHandle)value;
		return (ManutencaoDLL)gCHandle.Target;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot; after this the slot holds no handle, so Get and Set
	/// must not run on it until it is allocated again.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeManutencaoHandle(dnl* pThis)
	{
		IntPtr value = new IntPtr(*(int*)pThis);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)pThis = 0;
	}

	/// <summary>
	/// Same as InitManutencaoHandle but typed on dnl; both write the handle into the same first 4
	/// bytes.
	/// </summary>
	internal unsafe static dnl* AllocManutencaoHandle(dnl* pThis, ManutencaoDLL t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(int*)pThis = (int)intPtr.ToPointer();
		return pThis;
	}

	/// <summary>
	/// True when the handle's target is non-null; the slot itself must still hold a live handle.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasManutencao(dnk* pThis)
	{
		int result;
		if (GetManutencaoTarget((dnl*)pThis) == null)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Behaves exactly like AssignManutencao.
	/// </summary>
	internal unsafe static dnk* ResetManutencao(dnk* pThis, ManutencaoDLL _right)
	{
		ReplaceManutencao(pThis, _right);
		return pThis;
	}

	internal unsafe static IAtlStringMgr* GetStringManager()
	{
		return AfxGetStringManager();
	}

	/// <summary>
	/// Swaps the target in place without allocating a new handle. When the new object is the same
	/// reference nothing happens, so assigning an object to itself never disposes it. Otherwise a
	/// non-null old target is disposed before the handle points at _new_ptr, so passing null
	/// disposes the old object and clears the slot.
	/// </summary>
	internal unsafe static void ReplaceManutencao(dnk* pThis, ManutencaoDLL _new_ptr)
	{
		if (GetManutencaoTarget((dnl*)pThis) != _new_ptr)
		{
			int result;
			if (GetManutencaoTarget((dnl*)pThis) == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			if ((byte)result != 0)
			{
				ManutencaoDLL manutencaoDLL = GetManutencaoTarget((dnl*)pThis);
				if (manutencaoDLL != null)
				{
					((IDisposable)manutencaoDLL).Dispose();
				}
			}
			SetManutencaoTarget((dnl*)pThis, _new_ptr);
		}
	}

	/// <summary>
	/// Changes the target of the existing handle; the handle value stored in the slot stays the
	/// same.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static dnl* SetManutencaoTarget(dnl* pThis, ManutencaoDLL t)
	{
		IntPtr value = new IntPtr(*(int*)pThis);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return pThis;
	}

	/// <summary>
	/// Another placement new and delete pair for a different tag type, with the same no-allocation
	/// behavior.
	/// </summary>
	internal unsafe static void* @new(uint size, void* _Where, o.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, o.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterAtExit2()
	{
		_atexit_m(&rms);
	}

	internal unsafe static void RunCleanup2()
	{
		jjk();
	}

	internal unsafe static void* @new(uint size, void* _Where, g.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, g.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterAtExit3()
	{
		_atexit_m(&rqw);
	}

	internal unsafe static void RunCleanup3()
	{
		jjk();
	}

	internal unsafe static void* @new(uint size, void* _Where, e.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, e.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterAtExit4()
	{
		_atexit_m(&rva);
	}

	internal unsafe static void RunCleanup4()
	{
		jjk();
	}

	/// <summary>
	/// Reads a 16-bit value at byte offset 304 of the record; GetEmpresaInfo reads the 32-bit value
	/// at offset 308 that follows it.
	/// </summary>
	internal unsafe static ushort GetIdEmpresa(VALTANOProfilerEmpresa* pThis)
	{
		return *(ushort*)((byte*)pThis + 304);
	}

	internal unsafe static uint GetEmpresaInfo(VALTANOProfilerEmpresa* pThis)
	{
		return *(uint*)((byte*)pThis + 308);
	}

	/// <summary>
	/// Runs ryf, then frees 324 bytes only when flags bit 0 is set; DestroyMiddlewareWrapper uses
	/// the same size.
	/// </summary>
	internal unsafe static void* DestroyWebServiceWrapper(WebServiceWrapper* pThis, uint flags)
	{
		ryf(pThis);
		if ((flags & 1u) != 0)
		{
			delete(pThis, 324u);
		}
		return pThis;
	}

	/// <summary>
	/// The pointer at byte offset 8 is released by srw when bDelete is true and by CoTaskMemFree
	/// otherwise, so the flag must match how the block was allocated. The pointer is zeroed on
	/// either path, so a second call does not release it again, and the first 4 bytes of reg are
	/// zeroed even when no pointer was present.
	/// </summary>
	internal unsafe static void Release(_REG_RW_WEB_SERVICE_LISTA_POSICAO_PRODUTOPS* reg, [MarshalAs(UnmanagedType.U1)] bool bDelete)
	{
		uint unChunkAddress = (uint)(*(int*)((byte*)reg + 8));
		if (unChunkAddress != 0)
		{
			if (bDelete)
			{
				srw((void*)unChunkAddress);
				*(int*)((byte*)reg + 8) = 0;
			}
			else
			{
				CoTaskMemFree((void*)unChunkAddress);
				*(int*)((byte*)reg + 8) = 0;
			}
		}
		*(int*)reg = 0;
	}

	/// <summary>
	/// Plain pointer cast; pObjeto is not checked in any way.
	/// </summary>
	internal unsafe static WebServiceObject* GetObjeto(void* pObjeto)
	{
		return (WebServiceObject*)pObjeto;
	}

	/// <summary>
	/// Passes the field at byte offset 300 to sqq, just before the values read by GetIdEmpresa.
	/// </summary>
	internal unsafe static void ReleaseCurrentService(VALTANOProfilerEmpresa* pThis)
	{
		sqq((fb*)((byte*)pThis + 300));
	}

	/// <summary>
	/// rzb receives the object as a dvw*, the same handle-slot type the Login helpers use, so the
	/// object's first 4 bytes are treated as that slot; the 4-byte block is freed only when flags
	/// bit 0 is set.
	/// </summary>
	internal unsafe static void* DestroyWebServiceObject(WebServiceObject* pThis, uint flags)
	{
		rzb((dvw*)pThis);
		if ((flags & 1u) != 0)
		{
			delete(pThis, 4u);
		}
		return pThis;
	}

	internal unsafe static void DisposeWebServiceObject(WebServiceObject* pThis)
	{
		rzb((dvw*)pThis);
	}

	/// <summary>
	/// Returns 0 without reading regFiltro or writing pRegPonteiros.
	/// </summary>
	internal unsafe static int LerPonteirosGenericos(WebServiceWrapper* pThis, tagREG_RW_WEB_SERVICE_FILTRO_GENERICOPS* regFiltro, tagREG_RW_WEB_SERVICE_LISTA_PONTEIROS_GENERICOSPS* pRegPonteiros)
	{
		return 0;
	}

	/// <summary>
	/// Same release rule as Release, with the buffer pointer passed by address: srw when bDelete is
	/// true, CoTaskMemFree otherwise, pointer zeroed, and the uint at rQtd set to 0 in every case.
	/// </summary>
	internal unsafe static void ReleasePosicaoProduto(_REG_RW_WEB_SERVICE_POSICAO_PRODUTOPS** pMem, uint* rQtd, [MarshalAs(UnmanagedType.U1)] bool bDelete)
	{
		uint unChunkAddress = (uint)(*(int*)pMem);
		if (unChunkAddress != 0)
		{
			if (bDelete)
			{
				srw((void*)unChunkAddress);
				*(int*)pMem = 0;
			}
			else
			{
				CoTaskMemFree((void*)unChunkAddress);
				*(int*)pMem = 0;
			}
		}
		*(int*)rQtd = 0;
	}

	/// <summary>
	/// Returns the id of each CondicaoPagamentoTemporizado whose DateTimeLastUpdate falls in an
	/// inclusive range, each followed by ';' so the result ends with a separator, for example
	/// "3;7;". The result is empty when the repository returns null, no items or no match. Blank
	/// strings widen the range: a missing start becomes DateTime.MinValue and a missing end
	/// DateTime.MaxValue.
	/// </summary>
	internal static string LerIdsCondicaoPagamento(Login login, string dataHoraBaseAlteracao, string dataHoraBaseAlteracaoInicial, string dataHoraBaseAlteracaoFinal)
	{
		CondicaoPagamentoTemporizado condicaoPagamentoTemporizado = null;
		List<CondicaoPagamentoTemporizado> list = null;
		string ids = string.Empty;
		DateTime dataBase;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracao))
		{
			dataBase = DateTime.MinValue;
		}
		else
		{
			dataBase = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracao);
		}
		DateTime dataInicial;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoInicial))
		{
			dataInicial = DateTime.MinValue;
		}
		else
		{
			dataInicial = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoInicial);
		}
		DateTime dataFinal;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoFinal))
		{
			dataFinal = DateTime.MaxValue;
		}
		else
		{
			dataFinal = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoFinal);
		}
		string item;
		// default(DateTime) equals DateTime.MinValue, so this fires only when
		// dataHoraBaseAlteracao was given, and then it replaces the start date. Example: base ""
		// with start S keeps S, while a non-blank base B makes B the start whatever start string
		// was passed.
		DateTime dataVazia = default(DateTime);
		if (!dataVazia.Equals(dataBase))
		{
			dataInicial = dataBase;
		}
		CondicaoPagamentoWebServiceRepository repository = new CondicaoPagamentoWebServiceRepository();
		// Every item is loaded and filtered here in memory; the dates are not passed to the
		// repository.
		list = ((BaseListRepositoryEx<CondicaoPagamentoTemporizado>)repository).LerItens(login);
		if (list != null && list.Count > 0)
		{
			List<CondicaoPagamentoTemporizado>.Enumerator enumerator = list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					condicaoPagamentoTemporizado = enumerator.Current;
					if (((Temporizado<CondicaoPagamento>)condicaoPagamentoTemporizado).DateTimeLastUpdate >= dataInicial && ((Temporizado<CondicaoPagamento>)condicaoPagamentoTemporizado).DateTimeLastUpdate <= dataFinal)
					{
						string separador = ";";
						string id = ((Temporizado<CondicaoPagamento>)condicaoPagamentoTemporizado).GetIdString();
						item = id + separador;
						ids = ids + item;
					}
				}
				while (enumerator.MoveNext());
			}
		}
		return ids;
	}

	/// <summary>
	/// Same id-list rules as LerIdsCondicaoPagamento, reading FormaPagamentoTemporizado items from
	/// FormaPagamentoWebServiceRepository.
	/// </summary>
	internal static string LerIdsFormaPagamento(Login login, string dataHoraBaseAlteracao, string dataHoraBaseAlteracaoInicial, string dataHoraBaseAlteracaoFinal)
	{
		FormaPagamentoTemporizado formaPagamentoTemporizado = null;
		List<FormaPagamentoTemporizado> list = null;
		string ids = string.Empty;
		DateTime dataBase;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracao))
		{
			dataBase = DateTime.MinValue;
		}
		else
		{
			dataBase = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracao);
		}
		DateTime dataInicial;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoInicial))
		{
			dataInicial = DateTime.MinValue;
		}
		else
		{
			dataInicial = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoInicial);
		}
		DateTime dataFinal;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoFinal))
		{
			dataFinal = DateTime.MaxValue;
		}
		else
		{
			dataFinal = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoFinal);
		}
		string item;
		DateTime dataVazia = default(DateTime);
		// A non-blank base date again overrides the start date.
		if (!dataVazia.Equals(dataBase))
		{
			dataInicial = dataBase;
		}
		FormaPagamentoWebServiceRepository repository = new FormaPagamentoWebServiceRepository();
		list = ((BaseListRepositoryEx<FormaPagamentoTemporizado>)repository).LerItens(login);
		if (list != null && list.Count > 0)
		{
			List<FormaPagamentoTemporizado>.Enumerator enumerator = list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					formaPagamentoTemporizado = enumerator.Current;
					if (((Temporizado<FormaPagamento>)formaPagamentoTemporizado).DateTimeLastUpdate >= dataInicial && ((Temporizado<FormaPagamento>)formaPagamentoTemporizado).DateTimeLastUpdate <= dataFinal)
					{
						string separador = ";";
						string id = ((Temporizado<FormaPagamento>)formaPagamentoTemporizado).GetIdString();
						item = id + separador;
						ids = ids + item;
					}
				}
				while (enumerator.MoveNext());
			}
		}
		return ids;
	}

	/// <summary>
	/// Same rules, with ProdutoTemporizado items from SaldoEstoqueWebServiceRepository.
	/// </summary>
	internal static string LerIdsSaldoEstoque(Login login, string dataHoraBaseAlteracao, string dataHoraBaseAlteracaoInicial, string dataHoraBaseAlteracaoFinal)
	{
		ProdutoTemporizado produtoTemporizado = null;
		List<ProdutoTemporizado> list = null;
		string ids = string.Empty;
		DateTime dataBase;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracao))
		{
			dataBase = DateTime.MinValue;
		}
		else
		{
			dataBase = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracao);
		}
		DateTime dataInicial;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoInicial))
		{
			dataInicial = DateTime.MinValue;
		}
		else
		{
			dataInicial = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoInicial);
		}
		DateTime dataFinal;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoFinal))
		{
			dataFinal = DateTime.MaxValue;
		}
		else
		{
			dataFinal = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoFinal);
		}
		string item;
		DateTime dataVazia = default(DateTime);
		if (!dataVazia.Equals(dataBase))
		{
			dataInicial = dataBase;
		}
		SaldoEstoqueWebServiceRepository repository = new SaldoEstoqueWebServiceRepository();
		list = ((BaseListRepositoryEx<ProdutoTemporizado>)repository).LerItens(login);
		if (list != null && list.Count > 0)
		{
			List<ProdutoTemporizado>.Enumerator enumerator = list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					produtoTemporizado = enumerator.Current;
					if (((Temporizado<Produto>)produtoTemporizado).DateTimeLastUpdate >= dataInicial && ((Temporizado<Produto>)produtoTemporizado).DateTimeLastUpdate <= dataFinal)
					{
						string separador = ";";
						string id = ((Temporizado<Produto>)produtoTemporizado).GetIdString();
						item = id + separador;
						ids = ids + item;
					}
				}
				while (enumerator.MoveNext());
			}
		}
		return ids;
	}

	/// <summary>
	/// Same rules, with NotaFiscalTemporizado items from NotaFiscalWebServiceRepository.
	/// </summary>
	internal static string LerIdsNotaFiscal(Login login, string dataHoraBaseAlteracao, string dataHoraBaseAlteracaoInicial, string dataHoraBaseAlteracaoFinal)
	{
		NotaFiscalTemporizado notaFiscalTemporizado = null;
		List<NotaFiscalTemporizado> list = null;
		string ids = string.Empty;
		DateTime dataBase;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracao))
		{
			dataBase = DateTime.MinValue;
		}
		else
		{
			dataBase = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracao);
		}
		DateTime dataInicial;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoInicial))
		{
			dataInicial = DateTime.MinValue;
		}
		else
		{
			dataInicial = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoInicial);
		}
		DateTime dataFinal;
		if (string.IsNullOrWhiteSpace(dataHoraBaseAlteracaoFinal))
		{
			dataFinal = DateTime.MaxValue;
		}
		else
		{
			dataFinal = Empresarial.Helper.Datas.ToDateTime(dataHoraBaseAlteracaoFinal);
		}
		string item;
		DateTime dataVazia = default(DateTime);
		if (!dataVazia.Equals(dataBase))
		{
			dataInicial = dataBase;
		}
		NotaFiscalWebServiceRepository repository = new NotaFiscalWebServiceRepository();
		list = ((BaseListRepositoryEx<NotaFiscalTemporizado>)repository).LerItens(login);
		if (list != null && list.Count > 0)
		{
			List<NotaFiscalTemporizado>.Enumerator enumerator = list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					notaFiscalTemporizado = enumerator.Current;
					// Both ends are inclusive, so an item updated exactly at dataFinal is still
					// listed.
					if (((Temporizado<NotaFiscal>)notaFiscalTemporizado).DateTimeLastUpdate >= dataInicial && ((Temporizado<NotaFiscal>)notaFiscalTemporizado).DateTimeLastUpdate <= dataFinal)
					{
						string separador = ";";
						string id = ((Temporizado<NotaFiscal>)notaFiscalTemporizado).GetIdString();
						item = id + separador;
						ids = ids + item;
					}
				}
				while (enumerator.MoveNext());
			}
		}
		return ids;
	}

	/// <summary>
	/// Measures the source including its terminating zero and hands that length to rza along with
	/// pDest. For "abc" the scan stops at offset 3 and the result is 4. A null or empty source
	/// returns 0 without calling rza, so *pDest keeps its value.
	/// </summary>
	internal unsafe static uint CopyString(sbyte** pDest, sbyte* lpszSource)
	{
		uint result = 0u;
		if (lpszSource != null && *lpszSource != 0)
		{
			sbyte* ptr = lpszSource;
			// The first character is already known to be non-zero, so the scan can advance before
			// testing.
			do
			{
				ptr++;
			}
			while (*ptr != default(sbyte));
			result = (uint)(int)(ptr - lpszSource + 1);
			rza(pDest, lpszSource, result);
		}
		return result;
	}

	/// <summary>
	/// Returns the Login held by the handle in the first 4 bytes of pThis.
	/// </summary>
	internal unsafe static Login GetLogin(dvw* pThis)
	{
		return GetLoginTarget((dvx*)pThis);
	}

	internal unsafe static dvw* AssignLogin(dvw* pThis, Login _right)
	{
		ReplaceLogin(pThis, _right);
		return pThis;
	}

	/// <summary>
	/// Allocates the handle for the Login slot; the Login Get/Set/Free helpers follow the same
	/// layout and rules as the ManutencaoDLL ones.
	/// </summary>
	internal unsafe static dvw* InitLoginHandle(dvw* pThis, Login _ptr)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(_ptr);
		*(int*)pThis = (int)intPtr.ToPointer();
		return pThis;
	}

	/// <summary>
	/// Frees the array through srw only when the pointer is non-zero, then zeroes it.
	/// </summary>
	internal unsafe static void DeletePosicaoProdutoArray(_REG_RW_WEB_SERVICE_POSICAO_PRODUTOPS** pArray)
	{
		uint unChunkAddress = (uint)(*(int*)pArray);
		if (unChunkAddress != 0)
		{
			srw((void*)unChunkAddress);
			*(int*)pArray = 0;
		}
	}

	/// <summary>
	/// Frees through CoTaskMemFree without a null check, which CoTaskMemFree accepts, and zeroes
	/// the pointer.
	/// </summary>
	internal unsafe static void FreePosicaoProduto(_REG_RW_WEB_SERVICE_POSICAO_PRODUTOPS** pT)
	{
		CoTaskMemFree((void*)*(int*)pT);
		*(int*)pT = 0;
	}

	[SecuritySafeCritical]
	internal unsafe static Login GetLoginTarget(dvx* pThis)
	{
		IntPtr value = new IntPtr(*(int*)pThis);
		GCHandle gCHandle = (GCHandle)value;
		return (Login)gCHandle.Target;
	}

	/// <summary>
	/// Frees the Login handle and zeroes the slot; the slot must be allocated again before further
	/// use.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLoginHandle(dvx* pThis)
	{
		IntPtr value = new IntPtr(*(int*)pThis);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)pThis = 0;
	}

	internal unsafe static dvx* AllocLoginHandle(dvx* pThis, Login t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(int*)pThis = (int)intPtr.ToPointer();
		return pThis;
	}

	/// <summary>
	/// True when the Login handle currently has a non-null target.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasLogin(dvw* pThis)
	{
		int result;
		if (GetLoginTarget((dvx*)pThis) == null)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	internal unsafe static dvw* ResetLogin(dvw* pThis, Login _right)
	{
		ReplaceLogin(pThis, _right);
		return pThis;
	}

	/// <summary>
	/// Same rules as ReplaceManutencao: an identical reference is left alone, otherwise a non-null
	/// old Login is disposed before the handle is retargeted.
	/// </summary>
	internal unsafe static void ReplaceLogin(dvw* pThis, Login _new_ptr)
	{
		if (GetLoginTarget((dvx*)pThis) != _new_ptr)
		{
			int result;
			if (GetLoginTarget((dvx*)pThis) == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			if ((byte)result != 0)
			{
				Login login = GetLoginTarget((dvx*)pThis);
				if (login != null)
				{
					((IDisposable)login).Dispose();
				}
			}
			SetLoginTarget((dvx*)pThis, _new_ptr);
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static dvx* SetLoginTarget(dvx* pThis, Login t)
	{
		IntPtr value = new IntPtr(*(int*)pThis);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return pThis;
	}

	internal unsafe static void* @new(uint size, void* _Where, v.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, v.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Bitwise OR of the two context flags.
	/// </summary>
	internal static tagCLSCTX CombineClsctx(tagCLSCTX first, tagCLSCTX second)
	{
		return first | second;
	}

	internal unsafe static void* Allocate(uint nSize)
	{
		return @new(nSize);
	}

	internal unsafe static void RegisterAtExit5()
	{
		_atexit_m(&sbh);
	}

	internal unsafe static void RunCleanup5()
	{
		jjk();
	}

	/// <summary>
	/// Writes the fixed value 30000 to *iIntervalo and returns 0.
	/// </summary>
	internal unsafe static int GetIntervalo(CMiddlewareAutoExecute* pThis, int* iIntervalo)
	{
		*iIntervalo = 30000;
		return 0;
	}

	/// <summary>
	/// Returns false on every call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeveExecutar(CMiddlewareAutoExecute* pThis)
	{
		return false;
	}

	/// <summary>
	/// Allocates 440 bytes and runs sec on them when allocation succeeded, returning null
	/// otherwise. constructed is set only after sec returns, so if sec throws, the finally block
	/// hands the unfinished block to ___CxxCallUnwindDelDtor together with jig. The result is
	/// returned as a CAutoRun*.
	/// </summary>
	internal unsafe static CAutoRun* MiddlewareAutoExecute()
	{
		CMiddlewareAutoExecute* ptr = (CMiddlewareAutoExecute*)@new(440u);
		bool constructed = false;
		CMiddlewareAutoExecute* result;
		try
		{
			if (ptr != null)
			{
				result = sec(ptr);
			}
			else
			{
				result = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor(&jig, ptr);
			}
		}
		return (CAutoRun*)result;
	}

	/// <summary>
	/// Reads the pointer stored in the first slot of pThis; ClearDyx zeroes that same slot.
	/// </summary>
	internal unsafe static ATL.dyy* GetDyy(dyx* pThis)
	{
		return *(ATL.dyy**)pThis;
	}

	internal unsafe static dyx* ClearDyx(dyx* pThis)
	{
		*(int*)pThis = 0;
		return pThis;
	}

	internal unsafe static void* @new(uint size, void* _Where, i.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* where, i.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterAtExit6()
	{
		_atexit_m(&sgb);
	}

	internal unsafe static void RunCleanup6()
	{
		jjk();
	}

	/// <summary>
	/// Runs siy, then frees the 324-byte block only when flags bit 0 is set.
	/// </summary>
	internal unsafe static void* DestroyMiddlewareWrapper(MiddlewareWrapper* pThis, uint flags)
	{
		siy(pThis);
		if ((flags & 1u) != 0)
		{
			delete(pThis, 324u);
		}
		return pThis;
	}

	internal unsafe static MiddlewareObject* GetMiddlewareObjeto(void* pObjeto)
	{
		return (MiddlewareObject*)pObjeto;
	}

	/// <summary>
	/// Same as DestroyWebServiceObject: rzb on the dvw-shaped first slot, then a 4-byte delete when
	/// bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* DestroyMiddlewareObject(MiddlewareObject* pThis, uint flags)
	{
		rzb((dvw*)pThis);
		if ((flags & 1u) != 0)
		{
			delete(pThis, 4u);
		}
		return pThis;
	}

	internal unsafe static void DisposeMiddlewareObject(MiddlewareObject* pThis)
	{
		rzb((dvw*)pThis);
	}

	/// <summary>
	/// Converts the static pointer jdu back into a GCHandle and returns it boxed, or null when jdu
	/// is null.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetLockHandle()
	{
		if (jdu != null)
		{
			IntPtr value = new IntPtr(jdu);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// Clears jdu before handing the new object to sjh.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetLockObject(object value)
	{
		jdu = null;
		sjh(value);
	}

	/// <summary>
	/// True when sji returns an object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLockObject()
	{
		int result;
		if (sji() == null)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Reference-counts the shared lock object. When no object exists, a new one is created and jdv
	/// restarts at 0 before counting. Example: two AcquireLock calls leave jdv at 2; the first
	/// ReleaseLock brings it to 1 and keeps the object, the second reaches 0 and calls sjj.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockReference()
	{
		if (!HasLockObject())
		{
			SetLockObject(new object());
			jdv = 0;
		}
		jdv = jdv + 1;
	}

	/// <summary>
	/// Decrements jdv and calls sjj when it reaches 0; each call must pair with an AddLockReference
	/// or the count goes out of step.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseLockReference()
	{
		jdv = jdv - 1;
		if (jdv == 0)
		{
			sjj();
		}
	}

	/// <summary>
	/// Monitor.Enter on the object from sji; ExitLock must run on the thread that entered, because
	/// Monitor.Exit throws otherwise.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		Monitor.Enter(sji());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(sji());
	}

	/// <summary>
	/// Enters only when a lock object exists; the return value says whether the monitor was taken,
	/// so the caller should exit only when it is true.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Adds a reference, creating the object if needed, and reports whether one now exists; each
	/// call should be paired with one ReleaseLock.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireLock()
	{
		AddLockReference();
		return HasLockObject();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLock()
	{
		ReleaseLockReference();
	}
}
